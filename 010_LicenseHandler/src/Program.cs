using System;
using System.Windows.Forms;

namespace LicenseHandler
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The form is never created and no message loop runs. STAThread is needed for the file
            // dialog.
            frmLicenseHandler.CopyLicense();
        }
    }
}
