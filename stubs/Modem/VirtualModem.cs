// Stand-in for a dial-up modem on a serial port, written for this project: a pseudo-terminal
// (Linux) whose far end, PortName, a program opens as its serial port. Each command line (ended by
// CR or LF) is answered: AT, ATH, ATH0 and ATZ with "OK"; ATD... with "NO DIALTONE" when no line is
// plugged in (NoDialTone), else with "CONNECT" (the modem stays online until +++ and a hang-up).
// Each answer is sent as it stands, without line ends. Commands received are kept in Commands.
// A program opening the port with Mono's SerialPort needs libptymodem.so preloaded (ptymodem.c).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Modem
{
    public class VirtualModem : IDisposable
    {
        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private readonly int master;
        private readonly Thread reader;
        private readonly List<string> commands = new List<string>();
        private volatile bool running = true;

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int poll(ref PollFd fds, uint nfds, int timeout);

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        public VirtualModem()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("No pseudo-terminal for the modem (errno " + Marshal.GetLastWin32Error() + ").");
            PortName = Marshal.PtrToStringAnsi(ptsname(master));
            reader = new Thread(Run) { IsBackground = true, Name = "VirtualModem" };
            reader.Start();
        }

        /// <summary>The serial port's name for the program (the pseudo-terminal's far end).</summary>
        public string PortName { get; private set; }

        /// <summary>True: no telephone line, a dial is answered with NO DIALTONE.</summary>
        public bool NoDialTone { get; set; }

        public bool Online { get; private set; }

        /// <summary>The number of the last dial command (what followed ATD, ATDT or ATDP).</summary>
        public string Dialed { get; private set; }

        public string[] Commands
        {
            get { lock (commands) return commands.ToArray(); }
        }

        private void Run()
        {
            var line = new StringBuilder();
            var buffer = new byte[256];
            var pfd = new PollFd { fd = master, events = 1 };
            while (running)
            {
                pfd.revents = 0;
                if (poll(ref pfd, 1, 100) <= 0) continue;
                int n = read(master, buffer, (IntPtr)buffer.Length);
                if (n <= 0) { Thread.Sleep(50); continue; }
                foreach (char c in Encoding.ASCII.GetString(buffer, 0, n))
                {
                    if (c != '\r' && c != '\n') { line.Append(c); continue; }
                    string command = line.ToString().Trim();
                    line.Clear();
                    if (command.Length > 0) Answer(command);
                }
            }
        }

        private void Answer(string command)
        {
            lock (commands) commands.Add(command);
            string upper = command.ToUpperInvariant();
            if (upper.StartsWith("+++"))
            {
                Online = false;
                upper = upper.Substring(3);
                if (upper.Length == 0) { Send("OK"); return; }
            }
            if (!upper.StartsWith("AT")) return;
            if (upper.StartsWith("ATD"))
            {
                Dialed = command.Substring(upper.StartsWith("ATDT") || upper.StartsWith("ATDP") ? 4 : 3);
                Online = !NoDialTone;
                Send(NoDialTone ? "NO DIALTONE" : "CONNECT");
                return;
            }
            if (upper.StartsWith("ATH") || upper.StartsWith("ATZ")) Online = false;
            Send("OK");
        }

        private void Send(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            write(master, bytes, (IntPtr)bytes.Length);
        }

        public void Dispose()
        {
            running = false;
            reader.Join(1000);
            close(master);
        }
    }
}
