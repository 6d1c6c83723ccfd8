using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Xml;

namespace STReceiver
{
    // SMStoIXRARO - class for converting codes from devices to IXRARO format
    public class SMStoIXRARO
    {
        #region Fields

        // dbc holds device-dependent specifications for encoding events
        private readonly string dbc;

        // path holds the path to the output file
        private readonly string path;

        #endregion
        #region Constructors

        // SMStoIXRARO - standard constructor
        public SMStoIXRARO(string path)
        {
            dbc = path + "dbc.txt";
            this.path = path + "stevents.txt";

            #region Create directory and intial files

            if(!Directory.Exists(path)) Directory.CreateDirectory(path);
            if(!File.Exists(this.path)) File.Create(this.path).Dispose();

            #endregion
        }

        #endregion
        #region Methods

        #region SMS Conversion

        // toIXRARO - Convert an Externel_Data_Report into an Improvised_Data_Report_2
        // info - the PDU containing the ED report
        // receiver - unit ID of receiver
        // line - which line on the receiver produced the ED report
        public void toIXRARO(PDUinfo info, char receiver, char line)
        {
            string code = Convert.ToString(info.rcvdata);
            Console.WriteLine("rcvdata: " + code);
            if(string.IsNullOrEmpty(code)) return;

            #region Check for TestReport in code

            // Upper and lower limits for test reports
            if((UInt16)code[0] >= 992 && (UInt16)code[0] <= 1023)
            {
                Console.WriteLine($"found TestReport: {code[0]}\nReceiver: {receiver}\nLine: {line}");
                writeTestReport(info.address.Print(),receiver + "" + line + HexString(Convert.ToString(code[0])),"­­­");
                return;
            }
            #endregion
            #region Check for greater than one byte
            if((UInt16)code[0] >= 256)
            {
                writeEvent(info.address.Print(),receiver,line,HexString(code.Substring(0,1)),code.Substring(1));
                return;
            }
            #endregion
            #region Less than one byte

            if((UInt16)code[0] >= 32 && (UInt16)code[0] <= 126)
            {
                writeEvent(info.address.Print(),receiver,line,"­­­",code[0] + "");
                return;
            }
            writeRawEvent(info.address.Print(),receiver,line,"­­­",code);
            #endregion
        }
        private void writeEvent(string account, char receiver, char line, string prefix, string code)
        {
            var ab = dbc + "/DATA/" + account.Substring(1,account.Length - 1);
            var ac = ab + ".xml";
            if(!Directory.Exists(ab))
                Directory.CreateDirectory(ab);
            if(code == null || code == "") return;

            XmlDocument xmlDoc = new XmlDocument();
            if(File.Exists(ac))
            {
                xmlDoc.Load(ac);
                XmlNode root = xmlDoc.DocumentElement;
                XmlNode event1 = xmlDoc.CreateElement("event");
                XmlAttribute dat = xmlDoc.CreateAttribute("time");
                dat.Value = string.Format("{0:s}", DateTime.UtcNow).Replace('T', ' ');
                event1.Attributes.Append(dat);
                XmlText v = xmlDoc.CreateTextNode(receiver + "" + line + prefix + code);
                event1.AppendChild(v);
                root.AppendChild(event1);
                xmlDoc.Save(ac);
            }
            else
            {
                XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0","UTF-8",null);
                xmlDoc.AppendChild(docNode);

                XmlNode roots = xmlDoc.CreateElement("events");
                xmlDoc.AppendChild(roots);

                var root = roots as XmlElement;
                root.SetAttribute("account",account.Substring(1,account.Length - 1));
                XmlNode date = xmlDoc.CreateElement("date");
                XmlText dat = xmlDoc.CreateTextNode(string.Format("{0:yyyy-MM-dd}",DateTime.UtcNow));
                date.AppendChild(dat);
                root.AppendChild(date);

                XmlNode event1 = xmlDoc.CreateElement("event");
                XmlAttribute v1 = xmlDoc.CreateAttribute("time");
                v1.Value = string.Format("{0:s}",DateTime.UtcNow).Replace('T',' ');
                event1.Attributes.Append(v1);
                XmlText v = xmlDoc.CreateTextNode(receiver + "" + line + prefix + code);
                event1.AppendChild(v);
                root.AppendChild(event1);
                xmlDoc.Save(ac);
            }
        }
        private void writeRawEvent(string account, char receiver, char line, string prefix, string code)
        {
            if(code == null || code == "") return;
        }
        // Test report payload format
        // #@2rrIlllllTtCycAUUUUU(cc)XX\r
        // # - Packet start
        // @ - Division marker
        // 2 - IXRARO code
        // rr - 00 main receiver; 11 substation
        // I - 1 as this is an event
        // l - line number character 1-8
        // TtCyc - TtCyc = tcr
        // A - text character
        // U - unit underscore
        // (cc) - receiver ID
        // XX - Checksum
        // \r - terminating carriage return
        private void writeTestReport(string account, string header, string suffix)
        {
            var ab = dbc + "/DATA/" + account.Substring(1,account.Length - 1);

            if(!Directory.Exists(ab))
                Directory.CreateDirectory(ab);

            var newPayload = "#@2" + header + suffix;
            // Check if the last character is "OK" then we send it as "null null"
            // otherwise convert the last character into byte and send it out
            if(newPayload.EndsWith("OK"))
            {
                newPayload += "null null";
            }
            else
            {
                Byte[] superDepressingByteArray = new Byte[1];
                Array.Copy(Encoding.ASCII.GetBytes(newPayload),newPayload.Length - 1,superDepressingByteArray,0,1);
                newPayload += superDepressingByteArray[0] + " " + superDepressingByteArray[0];
            }

            // MCDIsmsevents or MCDIsmsTestReports
            if(!File.Exists(ab + "/" + "MCDIsmsTestReports.txt"))
            {
                using(FileStream writeStream = File.Create(ab + "/" + "MCDIsmsTestReports.txt")) { }
            }
            File.AppendAllLines(ab + "/" + "MCDIsmsTestReports.txt",new[] { newPayload });
        }
        #endregion
        #region Buffer Management

        public string getEvent() { return null; }

        public void removeEvent() { }

        public bool bufferEmpty()
        {
            return true;
        }

        public string getPath()
        {
            return null;
        }
        #endregion
        #region Misc

        /// <summary>
        /// Converts hexadecimal string (any case) to decimal string
        /// </summary>
        /// <param name="input">input hexadecimal string</param>
        /// <returns>Decimal string</returns>
        public static string HexString(string input)
        {

            string output = input;
            const char hexCode = 'x';
            const string hexCodeAlt = "0x";
            const int decimalRadix = 10;
            const int hexadecimalRadix = 16;

            input = input.ToLower();
            if((input[0] == 'x' || input[0] == '0') &&
                (hexCode.Equals(input[0]) || (input.Length > 1 && hexCodeAlt.Contains(input.Substring(0,2))))
                )
            {
                int hexIndex = input.IndexOf(hexCode);
                output = Convert.ToInt32(input.Substring(hexIndex + 1),hexadecimalRadix).ToString();
            }

            return output;
        }
        #endregion
        #endregion
    }
}
