#pragma warning disable 1591

namespace STImporter
{
    using System;

    internal class LogFile
    {
        private static readonly string LOGFILE = string.Format("{0}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
        private static bool LOGGED = false;

        public static void WriteEntry(string message)
        {
        }
    }
}

#pragma warning restore 1591
