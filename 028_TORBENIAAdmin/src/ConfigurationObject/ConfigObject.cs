/*
 * Holds the program's settings as public fields, grouped by root, database, serial, transmission,
 * SMTP, IP and database interface, each with a default used when no value is set. Serializer turns
 * an instance into an XML string and back, so each public field becomes an XML element, and a
 * field with no initializer starts as zero, false, null or its enum's zero value.
 */
using System;
using System.Security.AccessControl;

namespace ConfigurationObject
{
    public class ConfigObject
    {
        //root
        public long FSGid;
        public int delayOnStart;

        //database
        public int dbScanInterval = 1000;

        //serial
        public String serialPortName = "COM1";
        public int baudRate = 9600;
        public int dataBits = 8;
        /// <summary>
        /// With no initializer this starts as Parity.None, the enum's zero value.
        /// </summary>
        public System.IO.Ports.Parity parity;
        public System.IO.Ports.StopBits stopBits= System.IO.Ports.StopBits.One;
        public char ack = (char)0x06;

        //transmission 
        public int ackResend = 10000;
        public int heartbeat = 30000;
        public int accoutLength = 2;
        public int outputFormat;
        public int transmissionType;
        
        //smtp
        public bool smtpEnable;
        public String smtpServer="";
        public String smtpReply="";
        public int smtpPort=25;
        public bool smtpSSL;
        public String smtpUser="";
        public String smtpPassword="";
        public bool smtpAuth;
        public String recipientEmail="";
        public bool sendParsingError;
        public bool sendSystemError;
        public bool sendServiceStart;
        public bool sendServiceStopped;
        public bool sendFilterError;
        public String accountFilter="";
        public String alarmFilter = "";

        //ip
        public int ipConnType;
        public String ipIp="0.0.0.0";
        public int ipPort=8001;

        //DBinterface
        public String DBIp = "localhost";
        public int DBPort = 6234;

    }
}
