/*
 * Records guard GPS positions posted as either one JSON object or an array of them. Both shapes
 * end in SaveLocations, with a single object wrapped in a one-item array, so all points of a
 * request go into one unit of work and are committed together. Each point adds a location row for
 * its guard. After the commit, one CHANGE_LOCATION log entry is written per distinct guard, not
 * per point.
 */
using System.Collections.Generic;
using System.Net;
using DevExpress.Xpo;
using LogManager;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Guards
{
    class UpdateLocationRequestHandler : HttpRequestHandler
    {
        private const string REQUEST_URL = "/MCB/Guard/UpdateLocation";
        private readonly LoggerManager logger = new LoggerManager();

        public void HandleRequest(HttpListenerContext context) {
            JToken json = HttpResourceLocator.ReadJson(context);
            if (json is JArray)
                handleLocations((JArray)json, context);
            else
                handleLocation((JObject)json, context);
        }

        public string GetName() {
            return REQUEST_URL;
        }

        void SaveLocation(JObject jsonData, HttpListenerContext context) {
            SaveLocations(new JArray(jsonData), context);
        }

        void SaveLocations(JArray jsonDataArray, HttpListenerContext context) {
            using (UnitOfWork uow = new UnitOfWork()) {
                List<xpoGuard> guards = new List<xpoGuard>();
                foreach (JObject jsonData in jsonDataArray) {
                    xpoGuard guard = uow.GetObjectByKey<xpoGuard>((long)jsonData["userid"]);
                    // An unknown userid anywhere in the array replies 404 and returns before the
                    // commit, so none of the request's points are saved, earlier ones included.
                    if (guard == null) {
                        HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
                        return;
                    }
                    // Collects each guard once, so a guard that sends many points gets a single
                    // log entry below.
                    if (!guards.Contains(guard))
                        guards.Add(guard);
                    // The new object is not assigned anywhere; creating it with the unit of work
                    // is enough for the commit to save it.
                    new xpoGuardLocation(uow) {
                        Guard = guard,
                        latitude = (double)jsonData["latitude"],
                        longitude = (double)jsonData["longitude"],
                        time = (System.DateTime)jsonData["time"]
                    };
                }
                uow.CommitChanges();
                // One logger instance serves every request this handler receives, so writes to it
                // are serialized.
                lock (logger) {
                    foreach (xpoGuard guard in guards)
                        logger.Log(UserActionTypes.GuardActionTypes.CHANGE_LOCATION, guard);
                }
            }
            HttpResourceLocator.Reply(context, HttpStatusCode.OK);
        }


        public void handleLocation(JObject jsonData, HttpListenerContext context) {
            SaveLocation(jsonData, context);
        }

        public void handleLocations(JArray jsonDataArray, HttpListenerContext context) {
            SaveLocations(jsonDataArray, context);
        }
    }
}
