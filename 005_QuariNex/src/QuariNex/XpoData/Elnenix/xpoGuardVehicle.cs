using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// The vehicle a guard drives (xpoGuard.Vehicle). Only the members the guard's association
    /// needs: the key and the guards that use the vehicle.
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

        [Association("xpoGuardReferencesxpoGuardVehicle")]
        public XPCollection<xpoGuard> Guards
        {
            get { return GetCollection<xpoGuard>("Guards"); }
        }
    }
}
