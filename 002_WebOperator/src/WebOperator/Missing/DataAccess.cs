using System.Collections;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuariNex.XpoData.Elnenix;

namespace WebOperator.DAL
{
	public partial class OperatorUnitOfWork
	{
		public OperatorUnitOfWork() { }
		public OperatorUnitOfWork(IDataLayer layer) : base(layer) { }

		/// <summary>
		/// The account user the unit acts for.
		/// </summary>
		public AccountUser Impersonator { get; set; }

		// Option lists loaded once for the operator and handed on to the session's data units.
		public IList LockReasons { get; set; }
		public IList ListCountries { get; set; }
		public IList ListVehicleCategory { get; set; }
		public IList ListVehicleBrands { get; set; }
		public IList ListParameters { get; set; }
		public IList DevicesAssigned { get; set; }
	}

	/// <summary>
	/// A login account a unit of work can act for (the "Admin" account for work without a web session).
	/// </summary>
	[Persistent("accountuser")]
	public class AccountUser : XPCustomObject
	{
		public AccountUser(DevExpress.Xpo.Session session) : base(session) { }

		long fOid;
		[Key(true)]
		public long Oid { get { return fOid; } set { SetPropertyValue<long>(nameof(Oid), ref fOid, value); } }
		string fLogin;
		public string Login { get { return fLogin; } set { SetPropertyValue<string>(nameof(Login), ref fLogin, value); } }
	}

	public static class SecurityHelper
	{
		/// <summary>
		/// The criteria that limits a lookup to the records the account may see: the given criteria.
		/// </summary>
		public static CriteriaOperator GetAccessList(CriteriaOperator criteria, bool includeAll)
		{
			return criteria;
		}
	}
}
