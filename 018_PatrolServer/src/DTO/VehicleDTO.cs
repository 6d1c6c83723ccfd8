using System.Linq;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.DTO
{
    /// <summary>
    /// A vehicle: its key and the guard that holds it (0 when it is free).
    /// </summary>
    public class VehicleDTO
    {
        public long vehicleid;
        public long guardid;

        public VehicleDTO(xpoGuardVehicle vehicle) {
            vehicleid = vehicle.vehicleid;
            xpoGuard guard = vehicle.Guards.FirstOrDefault();
            guardid = guard == null ? 0 : guard.userid;
        }
    }
}
