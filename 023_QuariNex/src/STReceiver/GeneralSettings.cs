namespace STReceiver
{
    // GeneralSettings - what every receiver's settings hold
    public class GeneralSettings
    {
        public string alias = "";
        public bool timeformat24 = true;
        public long receiverId = 1;
        public int smtpPort;            // inner SMTP server: 0 = off
    }

    // GenSet - the program's settings read from config.ini
    public static class GenSet
    {
        public static bool timeformat24 = true;
        public static bool dst;
        public static string IXRAROHostName;
        public static int IXRAROHostPort;
        public static string MCDIsearchPath;

        public static string comPort1;
        public static int comBaudRate1 = 9600;
        public static int dataSize1 = 8;
        public static int comParity1;
        public static int comStopBits1 = 1;
        public static int comHandshake1;

        public static string comPort2;
        public static int comBaudRate2 = 9600;
        public static int dataSize2 = 8;
        public static int comParity2;
        public static int comStopBits2 = 1;
        public static int comHandshake2;
    }

    // ServiceBootFlag - start modes of a service (the registry's "Start" value)
    public enum ServiceBootFlag
    {
        Start = 0,
        SystemStart = 1,
        AutoStart = 2,
        DemandStart = 3,
        Disabled = 4
    }

    // SmsGateway - the HTTP gateways SmsSenderFactory creates senders for
    public enum SmsGateway
    {
        DOGUSTELEKOM,
        TEKNOMESAJ,
        CLICKATELL,
        TIRUPATI,
        KAP
    }

    public enum SmsEncoding
    {
        GSM7BIT,
        UNICODE
    }

    // PDUinfo - a received SMS PDU: sender address and user data
    public class PDUinfo
    {
        public PDUaddress address;
        public string rcvdata;
    }

    public class PDUaddress
    {
        public string number;

        public string Print()
        {
            return number;
        }
    }
}
