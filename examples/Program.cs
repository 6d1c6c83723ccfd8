using System;
using System.Windows.Forms;

namespace Examples
{
    /// <summary>
    /// Opens the form or control of one library, named on the command line.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            string name = args.Length > 0 ? args[0] : "";
            switch (name)
            {
                case "PortTester":
                    Application.Run(new GarteRa.frmPortTester());
                    return 0;

                case "ImagePanelToolbar":
                    var form = new Form { Text = "ImagePanelToolbar", Width = 560 };
                    form.Controls.Add(new GarteRa.ImagePanelToolbar());
                    Application.Run(form);
                    return 0;

                default:
                    Console.Error.WriteLine("Usage: Examples.exe PortTester|ImagePanelToolbar");
                    return 1;
            }
        }
    }
}
