#pragma warning disable 1591

namespace STImporter
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    /// <summary>
    /// The start-up point for our application.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// This is the first object to run in our application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Process current = Process.GetCurrentProcess();
            string processName = current.ProcessName;

            // Check if the application is already running
            if (Process.GetProcessesByName(processName).Length > 1)
            {
                // Exit the application
                Application.ExitThread();
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain());
            }
        }
    }
}

#pragma warning restore 1591
