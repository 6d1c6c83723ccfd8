/*
 * Stores the push registration id a guard's device sends. It reads userid and googleregistrationid
 * from the JSON body, sets the id on the guard and commits, replying 404 if no guard has that id
 * and 200 afterwards.
 */
using System.Net;
using DevExpress.Xpo;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Guards
{
    class UpdateGoogleTokenRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/MCB/Guard/UpdateGoogleToken";

        public void HandleRequest(HttpListenerContext context) {
            JObject json = (JObject)HttpResourceLocator.ReadJson(context);
            using (UnitOfWork uow = new UnitOfWork()) {
                xpoGuard guard = uow.GetObjectByKey<xpoGuard>((long)json["userid"]);
                if (guard == null) {
                    HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
                    return;
                }
                // A missing googleregistrationid field casts to null and clears the stored id.
                guard.googleregistrationid = (string)json["googleregistrationid"];
                uow.CommitChanges();
            }
            HttpResourceLocator.Reply(context, HttpStatusCode.OK);
        }

        public string GetName() {
            return REQUEST_URL;
        }
    }
}
