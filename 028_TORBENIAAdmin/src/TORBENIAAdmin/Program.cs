using System;
using System.Windows.Forms;

namespace TORBENIAAdmin
{
    static class Program
    {
        /// <summary>
        /// The admin tool's start: opens the settings form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmTORBENIAAdmin());
        }
    }
}
