using System;
using System.Diagnostics;

namespace Modem
{
    /// <summary>
    /// Runs the modem stand-in: prints its serial port name and the commands it answers until it is
    /// ended. Arguments: [--no-dialtone] [link], link: a symbolic link made to the port.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            using (var modem = new VirtualModem())
            {
                string link = null;
                foreach (string arg in args)
                {
                    if (arg == "--no-dialtone") modem.NoDialTone = true;
                    else link = arg;
                }
                if (link != null)
                {
                    if (System.IO.File.Exists(link)) System.IO.File.Delete(link);
                    Process.Start("ln", "-s " + modem.PortName + " " + link).WaitForExit();
                }
                Console.WriteLine("Modem on " + modem.PortName + (link != null ? " (" + link + ")" : "") + (modem.NoDialTone ? ", no dial tone" : ""));
                int seen = 0;
                while (true)
                {
                    System.Threading.Thread.Sleep(200);
                    string[] commands = modem.Commands;
                    for (; seen < commands.Length; seen++) Console.WriteLine("< " + commands[seen]);
                }
            }
        }
    }
}
