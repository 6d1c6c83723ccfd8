using System.Net;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Vehicles
{
    class SelectVehicleRequestHandler : HttpRequestHandler
    {
        /// <summary>
        /// Path constant for picking up a vehicle.
        /// </summary>
        public const string REQUEST_URL = "/MCB/Vehicle/SelectVehicle";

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
