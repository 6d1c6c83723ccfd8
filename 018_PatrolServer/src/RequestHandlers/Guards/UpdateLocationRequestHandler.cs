using System.Net;
using DevExpress.Xpo;
using LogManager;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Guards
{
    class UpdateLocationRequestHandler : HttpRequestHandler
    {
        /// <summary>
        /// This constant is private, unlike in the other handlers, so code outside this class
        /// cannot refer to it.
        /// </summary>
        private const string REQUEST_URL = "/MCB/Guard/UpdateLocation";
        public void HandleRequest(HttpListenerContext context) {
        }

        public string GetName() {
            return null;
        }

        void SaveLocation(JObject jsonData, HttpListenerContext context) {

        }

        /// <summary>
        /// Takes a JArray, for a batch of locations, where SaveLocation takes one JObject.
        /// </summary>
        void SaveLocations(JArray jsonDataArray, HttpListenerContext context) {

        }


        public void handleLocation(JObject jsonData, HttpListenerContext context) {

        }

        /// <summary>
        /// Batch counterpart of handleLocation.
        /// </summary>
        public void handleLocations(JArray jsonDataArray, HttpListenerContext context) {
        }
    }
}
