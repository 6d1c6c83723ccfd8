using System.Collections.Generic;
using System.Net;
using DevExpress.Xpo;
using PatrolServer.DTO;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Guards
{
    class SyncRequestHandler : HttpRequestHandler
    {
        /// <summary>
        /// Path constant for this handler. The mobile app's sync request has to use exactly this
        /// path.
        /// </summary>
        public const string REQUEST_URL = "/MCB/Guard/Sync";
        private UnitOfWork uow;

        public void HandleRequest(HttpListenerContext context) {
            
        }

        /// <summary>
        /// Each getter turns XPO objects into DTO lists for the sync reply.
        /// </summary>
        public List<MissionDTO> GetMissions(xpoGuard guard) {
            return null;
        }

        public List<ContactDTO> GetContacts(List<xpoGuard> guards) {
            return null;
        }

        public List<ChatRoomDTO> GetChatRooms(xpoGuard guard) {
            return null;
        }

        public List<VehicleDTO> GetVehicles(List<xpoGuardVehicle> vehicles) {
            return null;
        }

        public string GetName() {
            return null;
        }

        /// <summary>
        /// Despite the name, this returns the guard's xpoGuardVehicle object, not an id value.
        /// </summary>
        private xpoGuardVehicle GetVehicleId(xpoGuard guard) {
            return null;
        }
    }
}
