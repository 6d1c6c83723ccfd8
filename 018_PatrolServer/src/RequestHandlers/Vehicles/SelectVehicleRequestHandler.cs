/*
 * Assigns a vehicle to a guard from the userid and vehicleid in the JSON body and commits. It then
 * logs VEHICLE_TAKEN with the guard id, the optional notes and the vehicle. It replies 404 if
 * either id is unknown.
 */
using System.Net;
using DevExpress.Xpo;
using LogManager;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Vehicles
{
    class SelectVehicleRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/MCB/Vehicle/SelectVehicle";
        private readonly LoggerManager logger = new LoggerManager();


        public void HandleRequest(HttpListenerContext context) {
            JObject json = (JObject)HttpResourceLocator.ReadJson(context);
            using (UnitOfWork uow = new UnitOfWork()) {
                xpoGuard guard = uow.GetObjectByKey<xpoGuard>((long)json["userid"]);
                xpoGuardVehicle vehicle = uow.GetObjectByKey<xpoGuardVehicle>((long)json["vehicleid"]);
                if (guard == null || vehicle == null) {
                    HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
                    return;
                }
                // A vehicle the guard already held is simply replaced; this handler logs only the
                // newly taken one.
                guard.Vehicle = vehicle;
                uow.CommitChanges();
                lock (logger)
                    logger.Log(UserActionTypes.VehicleActionTypes.VEHICLE_TAKEN, guard.userid, (string)json["vehiclenotes"], vehicle);
            }
            HttpResourceLocator.Reply(context, HttpStatusCode.OK);
        }

        public string GetName() {
            return REQUEST_URL;
        }
    }
}
