/*
 * Sets a guard's status from the userid and status fields of the JSON body and commits it. It logs
 * only the PANIC and ONBREAK values; other statuses are saved without a log entry. It replies 404
 * for an unknown guard and 200 otherwise.
 */
using System.Net;
using DevExpress.Xpo;
using LogManager;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Guards
{
    class UpdateStatusRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/MCB/Guard/Status";
        private string account;
        private readonly LoggerManager logger = new LoggerManager();

        public UpdateStatusRequestHandler(string account) {
            this.account = account;
        }

        public void HandleRequest(HttpListenerContext context) {
            JObject json = (JObject)HttpResourceLocator.ReadJson(context);
            using (UnitOfWork uow = new UnitOfWork()) {
                xpoGuard guard = uow.GetObjectByKey<xpoGuard>((long)json["userid"]);
                if (guard == null) {
                    HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
                    return;
                }
                guard.status = (byte)json["status"];
                uow.CommitChanges();
                lock (logger) {
                    // Checks the value just saved, so the log entry follows the status sent in
                    // this request.
                    if (guard.status == (byte)Types.tGuardStatus.PANIC)
                        logger.Log(UserActionTypes.GuardActionTypes.ENABLED_PANIC, guard);
                    else if (guard.status == (byte)Types.tGuardStatus.ONBREAK)
                        logger.Log(UserActionTypes.GuardActionTypes.WENT_IN_BREAK, guard);
                }
            }
            HttpResourceLocator.Reply(context, HttpStatusCode.OK);
        }

        public string GetName() {
            return REQUEST_URL;
        }
    }
}
