/*
 * Returns one mission's details. It reads missionid from the JSON body and loads that mission in a
 * fresh unit of work. It then replies 200 with the mission mapped through MissionDTO to a JSON
 * object, or 404 when no mission has that id.
 */
using System.Net;
using DevExpress.Xpo;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;
namespace PatrolServer.RequestHandlers.Missions {
    /**
     * Gets a mission's detailed information
     */
    class GetMissionRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/MCB/Mission/getMission";

        public void HandleRequest(HttpListenerContext context) {
            JObject json = (JObject)HttpResourceLocator.ReadJson(context);
            using (UnitOfWork uow = new UnitOfWork()) {
                xpoGuardMission mission = uow.GetObjectByKey<xpoGuardMission>((long)json["missionid"]);
                if (mission == null)
                    HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
                else
                    HttpResourceLocator.Reply(context, HttpStatusCode.OK, JObject.FromObject(new DTO.MissionDTO(mission)));
            }
        }
    
        public string GetName() {
            return REQUEST_URL;
        }
    }
}
