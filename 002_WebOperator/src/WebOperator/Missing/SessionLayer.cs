using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using WebOperator.DAL;

namespace Admin_production.Controllers.HttpCommands
{
	/// <summary>
	/// Whether the site works on its database or on the test copy ("&lt;name&gt;_Test").
	/// </summary>
	public enum HandlingStatus
	{
		Production,
		Test
	}
}

namespace WebOperator.Controllers
{
	/// <summary>
	/// The connection state the session layer shares: production or test database, the database key
	/// and connection options last used, and the database server.
	/// </summary>
	public static class JSonController
	{
		public static Admin_production.Controllers.HttpCommands.HandlingStatus HandlingStatus { get; set; }
		public static string SessionLimit { get; set; }
		public static string CurrentDb { get; set; }

		/// <summary>
		/// The database server of the suite's settings file (settings.ini).
		/// </summary>
		public static string ServerForLocal
		{
			get
			{
				ElnenixSettings.InitializeDbSettings();
				return ElnenixSettings.DbLocation;
			}
		}
	}
}

namespace WebOperator.Session
{
	/// <summary>
	/// The dictionary of the site's persistent classes: the shared model and the site's own.
	/// </summary>
	public class WebOpDcRuntime
	{
		public XPDictionary Dict { get; private set; }

		public WebOpDcRuntime()
		{
			Dict = new ReflectionDictionary();
			Dict.CollectClassInfos(typeof(xpoOperator).Assembly, typeof(WebOpDcRuntime).Assembly);
		}
	}

	/// <summary>
	/// The site's data universe; the provider creates it before connecting and keeps nothing of it.
	/// </summary>
	public class Universe
	{
	}

	/// <summary>
	/// First-run work on the database: the site's tables, and the Admin account user that units of
	/// work without a web session act for.
	/// </summary>
	public class MigrationCore
	{
		public void UpdateTables()
		{
			using (var uow = new UnitOfWork())
				uow.UpdateSchema(typeof(Log), typeof(AccountUser), typeof(WebOperatorDatalib.WorkGroup), typeof(WebOperatorDatalib.ScheduleHeader));
		}

		public void FullingTables(UnitOfWork uow)
		{
			// the scheduler calendar of the main operator group, which the account screens' forced windows name
			var mainGroup = (uint)QuariNex.HelperLibrary.Settings.SettingsOperatorGroup.Renvenor;
			if (uow.FindObject<QuariNex.XpoData.Elnenix.xpoScheduleCalendar>(new BinaryOperator("SchedulerGroup", mainGroup)) == null)
			{
				new QuariNex.XpoData.Elnenix.xpoScheduleCalendar(uow) { OID = mainGroup, SchedulerGroup = mainGroup }.Save();
				uow.CommitChanges();
			}
			if (uow.FindObject<AccountUser>(new BinaryOperator("Login", "Admin")) != null)
				return;
			new AccountUser(uow) { Login = "Admin" }.Save();
			uow.CommitChanges();
		}
	}
}
