/*
 * The monitoring server's host pieces that ScheduledDetections names and no file holds: App with
 * the running server and the logger, and XpoContext. The monitoring server itself is absent; the
 * MonitoringServer class here is a plain stand-in for it that holds only what the code reads and
 * writes (whether it is up, and the frames handed to it). Its host (the library's example, a test)
 * sets Initialized once the database is connected.
 */
using System;
using DevExpress.Xpo;

namespace QuariNex.Framework
{
    /// <summary>
    /// The running monitoring server and the log of the process.
    /// </summary>
    public static class App
    {
        public static MonitoringServer MonitoringServer = new MonitoringServer();
        public static Logger Logger = new Logger();
    }

    /// <summary>
    /// Plain stand-in for the monitoring server: it is up once Initialized is set, and DataEvent
    /// holds the protocol frames it was handed last.
    /// </summary>
    public class MonitoringServer
    {
        public bool Initialized;
        public string[] DataEvent = new string[0];
    }

    /// <summary>
    /// Writes each line with its time to the standard output.
    /// </summary>
    public class Logger
    {
        public void Log(string message)
        {
            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}");
        }

        public void Log(Exception ex)
        {
            Log(ex.ToString());
        }

        public void Info(string message)
        {
            Log(message);
        }
    }

    /// <summary>
    /// Units of work on the process's data layer (XpoDefault.DataLayer, set by ConnectionHelper.Connect).
    /// </summary>
    public static class XpoContext
    {
        public static UnitOfWork GetGlobalDataWorkspace()
        {
            return new UnitOfWork(XpoDefault.DataLayer);
        }
    }
}
