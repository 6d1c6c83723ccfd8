using System;
using System.Threading;

namespace PatrolServer {
    /// <summary>
    /// Starts the server for the guards' mobile app and keeps it running until Ctrl+C.
    /// </summary>
    static class Program {
        static void Main() {
            WebServer server = new WebServer();
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            server.Run();
            Console.WriteLine("PatrolServer is running; Ctrl+C stops it.");
            stop.WaitOne();
            server.Stop();
        }
    }
}
