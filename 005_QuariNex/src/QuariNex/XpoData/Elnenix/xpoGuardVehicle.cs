using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// The vehicle a guard drives (xpoGuard.Vehicle): the key, the guards that use the vehicle, and
    /// what the management program (025) shows and edits.
    /// </summary>
    [Persistent("guard_vehicles")]
    public class xpoGuardVehicle : XPLiteObject
    {
        public xpoGuardVehicle(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long vehicleid
        {
            get; set;
        }

        public string Brand { get; set; }

        public string VehicleModel { get; set; }

        public string VehicleType { get; set; }

        public string Color { get; set; }

        public string PlateNumber { get; set; }

        public string LicenseNumber { get; set; }

        public string RefImageName { get; set; }

        public string RefThumbName { get; set; }

        public byte[] MyPhoto { get; set; }

        /// <summary>
        /// Free, in maintenance, ... : a value of the VehicleStatus reference data.
        /// </summary>
        public xpoReferenceDataValue Status { get; set; }

        [Association("xpoGuardReferencesxpoGuardVehicle")]
        public XPCollection<xpoGuard> Guards
        {
            get { return GetCollection<xpoGuard>("Guards"); }
        }
    }
}
