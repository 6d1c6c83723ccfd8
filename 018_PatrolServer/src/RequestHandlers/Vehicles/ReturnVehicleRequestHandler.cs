using System.Net;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Vehicles
{
    class ReturnVehicleRequestHandler : HttpRequestHandler
    {
        /// <summary>
        /// Path constant for giving a vehicle back.
        /// </summary>
        public const string REQUEST_URL = "/MCB/Vehicle/ReturnVehicle";
        /// <summary>
        /// Newtonsoft.Json.Linq is imported here for the request body.
        /// </summary>
        public void HandleRequest(HttpListenerContext context) {
        }

        public string GetName() {
            return null;
        }
    }
}
