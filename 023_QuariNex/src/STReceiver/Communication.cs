using System.Collections.Generic;
using DevExpress.XtraBars.Ribbon;

namespace STReceiver
{
    // Communication - the receivers of this program: the serial receivers' switches and the TCP receiver
    internal class Communication
    {
        public bool receiverEnabled1;
        public bool receiverEnabled2;

        private readonly List<TCPCommunication> tcpReceivers = new List<TCPCommunication>();

        // Start - starts the TCP receiver of the [TCP] section of config.ini and shows its status in the group
        public void Start(Elnenix.IniFile ini, RibbonPageGroup group)
        {
            TCPSettings settings = ReadSettings(ini);
            if(settings == null) return;

            TCPCommunication tcp = new TCPCommunication(settings);
            tcp.ribbonPageGroup(group);
            tcpReceivers.Add(tcp);
        }

        // ReadSettings - the TCP receiver's settings; null while no port is set
        public static TCPSettings ReadSettings(Elnenix.IniFile ini)
        {
            if(ini.ReadValue("TCP", "port") == "") return null;

            TCPSettings settings = new TCPSettings
            {
                alias = ini.ReadValue("TCP", "alias"),
                ip = ini.ReadValue("TCP", "ip"),
                port = ini.ReadValue("TCP", "port"),
                password = ini.ReadValue("TCP", "password"),
                useRomanBelvotorFormat = ini.ReadValue("TCP", "romanbelvotor") == "on",
                timeformat24 = GenSet.timeformat24
            };
            long receiverId;
            if(long.TryParse(ini.ReadValue("TCP", "receiverid"), out receiverId)) settings.receiverId = receiverId;
            int smtpPort;
            if(int.TryParse(ini.ReadValue("TCP", "smtpport"), out smtpPort)) settings.smtpPort = smtpPort;
            return settings;
        }

        public static void SaveSettings(Elnenix.IniFile ini, TCPSettings settings)
        {
            ini.WriteValue("TCP", "alias", settings.alias);
            ini.WriteValue("TCP", "ip", settings.ip);
            ini.WriteValue("TCP", "port", settings.port);
            ini.WriteValue("TCP", "password", settings.password);
            ini.WriteValue("TCP", "romanbelvotor", settings.useRomanBelvotorFormat ? "on" : "off");
            ini.WriteValue("TCP", "receiverid", settings.receiverId.ToString());
            ini.WriteValue("TCP", "smtpport", settings.smtpPort > 0 ? settings.smtpPort.ToString() : "");
        }

        public void Stop()
        {
            foreach(TCPCommunication tcp in tcpReceivers) tcp.Dispose();
            tcpReceivers.Clear();
        }
    }
}
