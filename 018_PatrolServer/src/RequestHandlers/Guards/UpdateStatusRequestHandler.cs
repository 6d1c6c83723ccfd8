using System.Net;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Guards
{
    class UpdateStatusRequestHandler : HttpRequestHandler
    {
        /// <summary>
        /// Path constant that status updates are sent to.
        /// </summary>
        public const string REQUEST_URL = "/MCB/Guard/Status";
        private string account;

        /// <summary>
        /// The account string is passed in at construction. It is not taken from each request.
        /// </summary>
        public UpdateStatusRequestHandler(string account) {
                
        }

        public void HandleRequest(HttpListenerContext context) {
        }

        public string GetName() {
            return null;
        }
    }
}
