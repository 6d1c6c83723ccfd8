using System.Net;
using DevExpress.Xpo;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;
namespace PatrolServer.RequestHandlers.Missions {
    /**
     * Gets a mission's detailed information
     */
    class GetMissionRequestHandler : HttpRequestHandler
    {
        /// <summary>
        /// Path constant for fetching a single mission's details.
        /// </summary>
        public const string REQUEST_URL = "/MCB/Mission/getMission";

        /// <summary>
        /// Newtonsoft.Json.Linq is imported here for reading the request and building the reply.
        /// </summary>
        public void HandleRequest(HttpListenerContext context) {

        }
    
        public string GetName() {
            return null;
        }
    }
}
