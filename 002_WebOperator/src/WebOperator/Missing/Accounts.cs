using System.Linq;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

// Missing pieces of the account screens and of the account e-mail repository, written from their callers.

/// <summary>
/// The fields of an account e-mail row that AccountEmailRepository copies into the model, with the
/// account, device and vehicle that its ids name.
/// </summary>
public partial class AccountEmailModel
{
    public string Account_Email { get; set; }
    public xpoAccount Account_EmailObject { get; set; }
    public string Account_ID { get; set; }
    public xpoAccount Account_IDObject { get; set; }
    public string Account_Name { get; set; }
    public string Account_Out_Target { get; set; }
    public xpoAccount Account_Out_TargetObject { get; set; }
    public string Out_Target_Name { get; set; }
    public string Addr_City { get; set; }
    public string Addr_Line1 { get; set; }
    public string Addr_Line2 { get; set; }
    public string Addr_Street { get; set; }
    public string Addr_Zip { get; set; }
    public string Device_ID { get; set; }
    public xpoCamera Device_IDObject { get; set; }
    public string Vehicle_ID { get; set; }
    public xpoGuardVehicle Vehicle_IDObject { get; set; }
    public string Info { get; set; }
    public bool IsActive { get; set; }
    public bool IsModified { get; set; }
}

namespace WebOperator.DAL
{
    public abstract partial class BaseRepository<T, U>
    {
        /// <summary>The repository's unit of work.</summary>
        protected UnitOfWork GetUow() { return XpoSession; }

        /// <summary>The repository's records, to be queried.</summary>
        public IQueryable<T> Queryable() { return new XPQuery<T>(XpoSession); }
    }

    public partial class AccountRepository
    {
        /// <summary>On its own unit of work over the default data layer, as the repository's methods use.</summary>
        public AccountRepository() : base(new UnitOfWork()) { }
    }

    /// <summary>The devices an account e-mail row names by id: the cameras.</summary>
    public class DeviceRepository
    {
        public IQueryable<xpoCamera> Queryable() { return new XPQuery<xpoCamera>(new UnitOfWork()); }
    }

    /// <summary>The vehicles an account e-mail row names by id.</summary>
    public class VehicleRepository
    {
        public IQueryable<xpoGuardVehicle> Queryable() { return new XPQuery<xpoGuardVehicle>(new UnitOfWork()); }
    }
}
