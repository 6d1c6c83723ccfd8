using System.Reflection;
using ConfigurationObject;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using Xunit;

namespace TORBENIA.Tests
{
    /// <summary>The receiver line that ConvertToSurGard builds for each kind of code it handles.</summary>
    public class LineFormatTests
    {
        private static string Convert(string code, string account = "1234", string zone = "5", string receiverline = "12/3",
            bool mlr2 = false, int accountLength = 2, string source = "Door")
        {
            var service = new Service1();
            typeof(Service1).GetField("configXML", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(service, new ConfigObject { accoutLength = accountLength });
            var ev = new xpoEvent(new Session()) { originalcode = code, originalaccount = account, originalpartition = "1", zone = zone, receiverline = receiverline, source = source };
            return (string)typeof(Service1).GetMethod("ConvertToSurGard", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(service, new object[] { ev, mlr2 });
        }

        [Fact]
        public void ContactIdCodesGiveFixedWidthFields()
        {
            // Partition markers, receiver line "12" + "003", account padded to 4, code, partition, zone, 0x14.
            Assert.Equal("FFFF12003 FF1234113001005\x14", Convert("1130"));
            Assert.Equal("FFFF12003 FF0042-113001005\x14", Convert("-1130", account: "42"));
            // Longer accounts take 10 places and keep the default markers; length 0 trims to 4.
            Assert.Equal("000012003 ----0000123456113001005\x14", Convert("1130", account: "123456"));
            Assert.Equal("FFFF12003 FF3456113001005\x14", Convert("1130", account: "123456", accountLength: 0));
            Assert.Equal("000012003 ----0000001234113001005\x14", Convert("1130", accountLength: 1));
            // MLR2 keeps one place for the second receiver number; no zone gives 000.
            Assert.Equal("FFFF123 FF1234113001000\x14", Convert("1130", zone: "", mlr2: true));
            // No receiver line: receiver 00, line 000.
            Assert.Equal("FFFF00000 FF1234113001005\x14", Convert("1130", receiverline: ""));
        }

        [Fact]
        public void RfCodesOneToSevenBecomeEventAndRestoreCodes()
        {
            Assert.Equal("FFFF12003 FF1234E301005\x14", Convert("RFE3"));
            Assert.Equal("FFFF12003 FF1234R701005\x14", Convert("RFR7"));
            Assert.Equal("", Convert("RFE8"));
            Assert.Equal("", Convert("RFEX"));
        }

        [Fact]
        public void OpenCloseAndSimilarCodesAreWrappedWithTheirTypeDigit()
        {
            Assert.Equal("/NANAK/*4###0000FF####/NANAK/*1OP12 DoorJ##\x14", Convert("OP12"));
            Assert.Equal("/NANAK/*4###0000FF####/NANAK/*3CL12 DoorJ##\x14", Convert("CL12"));
            Assert.Equal("/NANAK/*4###0000FF####/NANAK/*2LF1 DoorJ##\x14", Convert("LF1"));
            Assert.Equal("/NANAK/*4###0000FF####/NANAK/*4SH1 DoorJ##\x14", Convert("SH1"));
            Assert.Equal("/HSFSJ/I/1/99/4/20///NANAK/*5OF1 DoorJ##\x14", Convert("OF1", mlr2: true));
        }

        [Fact]
        public void UnknownCodesAndNonNumericZonesGiveNoLine()
        {
            Assert.Equal("", Convert("E130"));
            Assert.Equal("", Convert("1130", zone: "A1"));
        }
    }
}
