using System;

namespace STReceiver
{
    class AuditLog
    {
        static readonly string logPath = string.Format("{0}\\Elnenix\\log_sr.out", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
        public static void E(string data)
        {
        }
    }
}
