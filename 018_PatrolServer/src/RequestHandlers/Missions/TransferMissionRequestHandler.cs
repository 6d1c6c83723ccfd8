/*
 * Moves a mission to another guard. It reads missionid and guardid, sets the mission's guard to
 * the named one and its status to TRANSFERED, and commits. It then logs a DECLINE entry that
 * carries the previous guard's id. It replies 404 if either id is unknown.
 */
using System.Net;
using DevExpress.Xpo;
using LogManager;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Missions
{
    class TransferMissionRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/MCB/Mission/TransferMission";
        private readonly LoggerManager logger = new LoggerManager();

        public void HandleRequest(HttpListenerContext context) {
            // The guard that has the mission hands it to the guard named by guardid; the mission
            // timer then offers it to that guard.
            JObject json = (JObject)HttpResourceLocator.ReadJson(context);
            using (UnitOfWork uow = new UnitOfWork()) {
                xpoGuardMission mission = uow.GetObjectByKey<xpoGuardMission>((long)json["missionid"]);
                xpoGuard guard = uow.GetObjectByKey<xpoGuard>((long)json["guardid"]);
                if (mission == null || guard == null) {
                    HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
                    return;
                }
                // Read before the mission is reassigned, because afterwards mission.Guard is the
                // new guard; 0 stands for a mission that had no guard.
                long previousGuardId = mission.Guard == null ? 0 : mission.Guard.userid;
                mission.Guard = guard;
                // Without this status, the timer's query would not select the mission again.
                mission.status = (byte)Types.tGuardMissionStatus.TRANSFERED;
                uow.CommitChanges();
                lock (logger)
                    logger.Log(UserActionTypes.MissionActionTypes.DECLINE, previousGuardId, mission);
            }
            HttpResourceLocator.Reply(context, HttpStatusCode.OK);
        }

        public string GetName() {
            return REQUEST_URL;
        }
    }
}
