using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading;

namespace TORBENIAAdmin
{
    /// <summary>
    /// Stops and starts the service for the form. Under Mono, System.ServiceProcess.ServiceController
    /// throws: there the service runs under mono-service, which keeps its process id in the lock file
    /// /tmp/&lt;service name&gt;.lock. The status is read from that file, Stop sends the process SIGTERM
    /// (mono-service then calls OnStop) and Start runs mono-service on the TORBENIA.exe beside this
    /// tool. Elsewhere each call is handed on to the system's ServiceController.
    /// </summary>
    public class ServiceController
    {
        private readonly System.ServiceProcess.ServiceController system;
        private readonly string lockFile;

        public ServiceController(string name)
        {
            if (Type.GetType("Mono.Runtime") == null)
                system = new System.ServiceProcess.ServiceController(name);
            lockFile = Path.Combine(Path.GetTempPath(), name + ".lock");
        }

        public ServiceControllerStatus Status
        {
            get
            {
                if (system != null)
                    return system.Status;
                return ProcessId() > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        public void Stop()
        {
            int id;
            if (system != null)
                system.Stop();
            else if ((id = ProcessId()) > 0)
                Run("kill", id.ToString());
        }

        public void Start()
        {
            if (system != null)
                system.Start();
            else
                Run("mono-service", "-l:" + lockFile + " " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TORBENIA.exe"));
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            if (system != null)
            {
                system.WaitForStatus(desiredStatus, timeout);
                return;
            }
            DateTime end = DateTime.Now + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.Now > end)
                    throw new System.ServiceProcess.TimeoutException();
                Thread.Sleep(250);
            }
        }

        /// <summary>The id of the running service's process, or 0 when it does not run.</summary>
        private int ProcessId()
        {
            try
            {
                int id = int.Parse(File.ReadAllText(lockFile).Trim());
                return Process.GetProcessById(id).HasExited ? 0 : id;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private static void Run(string fileName, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false }))
                process.WaitForExit();
        }
    }
}
