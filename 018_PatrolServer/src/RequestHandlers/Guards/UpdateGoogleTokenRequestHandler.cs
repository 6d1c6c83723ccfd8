using System.Net;
using DevExpress.Xpo;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Guards
{
    class UpdateGoogleTokenRequestHandler : HttpRequestHandler
    {
        /// <summary>
        /// Path constant for push-token updates. Unlike the location handler's, this constant is
        /// public.
        /// </summary>
        public const string REQUEST_URL = "/MCB/Guard/UpdateGoogleToken";

        /// <summary>
        /// Newtonsoft.Json.Linq is imported here to read the JSON request body.
        /// </summary>
        public void HandleRequest(HttpListenerContext context) {
           
        }

        public string GetName() {
            return null;
        }
    }
}
