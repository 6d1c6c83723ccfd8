using System;
using System.IO;

namespace STReceiver
{
    class AuditLog
    {
        static readonly string logPath = string.Format("{0}\\Elnenix\\log_sr.out", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
        // E - appends an error line to the receiver's log
        public static void E(string data)
        {
            lock(logPath)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(logPath.Replace('\\', Path.DirectorySeparatorChar)));
                File.AppendAllText(logPath, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, data, Environment.NewLine));
            }
        }
    }
}
