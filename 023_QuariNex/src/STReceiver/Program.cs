using System;
using System.Linq;
using System.Windows.Forms;

namespace STReceiver
{
    static class Program
    {
        // STReceiver [-noack]: -noack skips the acknowledgement of received lines
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new STReceiver(args.Contains("-noack")));
        }
    }
}
