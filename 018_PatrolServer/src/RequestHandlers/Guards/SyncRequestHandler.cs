/*
 * Answers a guard's sync request with one JSON snapshot: the guard's missions, every other guard
 * not marked deleted as a contact, the chat rooms from both of the guard's room collections, every
 * vehicle, and the id of the guard's current vehicle or 0 when it has none. HandleRequest reads
 * userid from the body, loads the guard, and builds each part of the reply through the Get
 * helpers, which map entities to DTOs. It replies 404 when no guard has that id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using DevExpress.Xpo;
using Newtonsoft.Json.Linq;
using PatrolServer.DTO;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Guards
{
    class SyncRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/MCB/Guard/Sync";
        /// <summary>
        /// Set to a new unit of work at the start of each request, while the lock in HandleRequest
        /// is held.
        /// </summary>
        private UnitOfWork uow;

        public void HandleRequest(HttpListenerContext context) {
            JObject json = (JObject)HttpResourceLocator.ReadJson(context);
            // the handler's one unit of work serves one request at a time
            lock (this) {
                uow = new UnitOfWork();
                xpoGuard guard = uow.GetObjectByKey<xpoGuard>((long)json["userid"]);
                if (guard == null) {
                    HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
                    return;
                }
                // Excludes the requesting guard and deleted guards; the Where runs in memory over
                // the whole loaded guard collection.
                List<xpoGuard> others = new XPCollection<xpoGuard>(uow).Where(g => g.userid != guard.userid && g.status != (byte)Types.tGuardStatus.DELETED).ToList();
                xpoGuardVehicle vehicle = GetVehicle(guard);
                HttpResourceLocator.Reply(context, HttpStatusCode.OK, new {
                    missions = GetMissions(guard),
                    contacts = GetContacts(others),
                    chatrooms = GetChatRooms(guard),
                    vehicles = GetVehicles(new XPCollection<xpoGuardVehicle>(uow).ToList()),
                    vehicleid = vehicle == null ? 0 : vehicle.vehicleid
                });
            }
        }

        public List<MissionDTO> GetMissions(xpoGuard guard) {
            return guard.xpoGuardMissions.Select(m => new MissionDTO(m)).ToList();
        }

        public List<ContactDTO> GetContacts(List<xpoGuard> guards) {
            return guards.Select(g => new ContactDTO(g)).ToList();
        }

        public List<ChatRoomDTO> GetChatRooms(xpoGuard guard) {
            // The guard's rooms come from two collections joined with Concat, which keeps any room
            // found in both.
            return guard.xpoChatRooms.Concat(guard.xpoChatRooms1).Select(r => new ChatRoomDTO(r)).ToList();
        }

        public List<VehicleDTO> GetVehicles(List<xpoGuardVehicle> vehicles) {
            return vehicles.Select(v => new VehicleDTO(v)).ToList();
        }

        public string GetName() {
            return REQUEST_URL;
        }

        private xpoGuardVehicle GetVehicle(xpoGuard guard) {
            return guard.Vehicle;
        }
    }
}
