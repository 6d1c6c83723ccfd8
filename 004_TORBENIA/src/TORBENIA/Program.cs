using System.ServiceProcess;

namespace TORBENIA
{
    static class Program
    {
        /// <summary>
        /// The service's start: the service host (mono-service, or the Windows service manager)
        /// runs Service1 through ServiceBase.Run.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new Service1() });
        }
    }
}
