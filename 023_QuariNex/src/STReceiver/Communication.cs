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
            if(ini.ReadValue("TCP", "port") == "") return;

            TCPSettings settings = new TCPSettings
            {
                alias = ini.ReadValue("TCP", "alias"),
                ip = ini.ReadValue("TCP", "ip"),
                port = ini.ReadValue("TCP", "port"),
                password = ini.ReadValue("TCP", "password"),
                timeformat24 = GenSet.timeformat24
            };
            long receiverId;
            if(long.TryParse(ini.ReadValue("TCP", "receiverid"), out receiverId)) settings.receiverId = receiverId;
            int smtpPort;
            if(int.TryParse(ini.ReadValue("TCP", "smtpport"), out smtpPort)) settings.smtpPort = smtpPort;

            TCPCommunication tcp = new TCPCommunication(settings);
            tcp.ribbonPageGroup(group);
            tcpReceivers.Add(tcp);
        }

        public void Stop()
        {
            foreach(TCPCommunication tcp in tcpReceivers) tcp.Dispose();
            tcpReceivers.Clear();
        }
    }
}
