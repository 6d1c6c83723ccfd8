#pragma warning disable 1591

namespace STImporter
{
    using System;
    using System.IO;

    internal class LogFile
    {
        private static readonly string LOGFILE = string.Format("{0}\\STImporter.log", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
        private static bool LOGGED = false;

        public static string FileName
        {
            get { return LOGFILE; }
        }

        /// <summary>
        /// Appends a timestamped line to the log file; the first entry of a run is preceded by a
        /// blank line.
        /// </summary>
        public static void WriteEntry(string message)
        {
            lock (LOGFILE)
            {
                using (StreamWriter writer = File.AppendText(LOGFILE))
                {
                    if (!LOGGED)
                        writer.WriteLine();
                    LOGGED = true;
                    writer.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, message);
                }
            }
        }
    }
}

#pragma warning restore 1591
