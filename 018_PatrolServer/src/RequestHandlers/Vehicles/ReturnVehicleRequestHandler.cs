/*
 * Releases a guard's vehicle. It loads the guard by userid, clears its vehicle link and commits,
 * then logs VEHICLE_RETURNED with the guard id, the optional vehiclenotes text and the returned
 * vehicle. It replies 404 both for an unknown guard and for a guard that holds no vehicle.
 */
using System.Net;
using DevExpress.Xpo;
using LogManager;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Vehicles
{
    class ReturnVehicleRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/MCB/Vehicle/ReturnVehicle";
        private readonly LoggerManager logger = new LoggerManager();

        public void HandleRequest(HttpListenerContext context) {
            JObject json = (JObject)HttpResourceLocator.ReadJson(context);
            using (UnitOfWork uow = new UnitOfWork()) {
                xpoGuard guard = uow.GetObjectByKey<xpoGuard>((long)json["userid"]);
                // The vehicle is kept in a local before the link is cleared, so the log below can
                // still name it.
                xpoGuardVehicle vehicle = guard == null ? null : guard.Vehicle;
                if (vehicle == null) {
                    HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
                    return;
                }
                guard.Vehicle = null;
                uow.CommitChanges();
                lock (logger)
                    logger.Log(UserActionTypes.VehicleActionTypes.VEHICLE_RETURNED, guard.userid, (string)json["vehiclenotes"], vehicle);
            }
            HttpResourceLocator.Reply(context, HttpStatusCode.OK);
        }

        public string GetName() {
            return REQUEST_URL;
        }
    }
}
