using System.Net;
using DevExpress.Xpo;
using LogManager;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Missions
{
    class TransferMissionRequestHandler : HttpRequestHandler
    {
        /// <summary>
        /// Path constant for handing a mission over to another guard.
        /// </summary>
        public const string REQUEST_URL = "/MCB/Mission/TransferMission";

        /// <summary>
        /// LogManager is imported here to record transfers.
        /// </summary>
        public void HandleRequest(HttpListenerContext context) {
        }

        public string GetName() {
            return null;
        }
    }
}
