using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using WebOperator.Controllers.Filters;
using WebOperator.Models;
using WebOperator.Models.ViewModels;
using WebOperator.Session;

namespace WebOperator.DAL
{
	public abstract partial class BaseRepository<T, U>
	{
		/// <summary>
		/// The request's audit writer handed to the view models; none is kept on the repository.
		/// </summary>
		protected LogHandler _logger;

		/// <summary>
		/// The records whose member holds the key.
		/// </summary>
		protected IEnumerable<T> GetXpoQueryable(object key, string member)
		{
			return GetAll(new BinaryOperator(member, key), null, null);
		}

		/// <summary>
		/// The stored record of the key (pending inserts left out); null when there is none.
		/// </summary>
		protected T GetExistingXpo(object key)
		{
			Global.CheckPartition();
			return XpoSession.GetObjectByKey<T>(key);
		}
	}
}

namespace WebOperator.Models
{
	public partial class PartitionModel
	{
		public PartitionModel() { }

		public PartitionModel(LogHandler logger, QuariNex.XpoData.Elnenix.xpoPartition partition) : base(logger)
		{
			GetData(partition);
		}

		/// <summary>The name the partition search shows.</summary>
		public string Description { get; set; }
	}
}

namespace WebOperator.Models.ViewModels
{
	/// <summary>
	/// What the operator main page shows beside the operator: the server, the language and the links
	/// of the site's settings.
	/// </summary>
	public partial class OperatorModel
	{
		public string Host { get; set; }
		public bool HideBusinessHourslb { get; set; }
		public int Lang { get; set; }
		public string AdminURL { get; set; }
		public string PortalURL { get; set; }
		public bool DataApiNotAvailable { get; set; }
		public bool MyPBX { get; set; }
	}
}

namespace WebOperator
{
	/// <summary>
	/// One partition as the operator main page lists it: its id, name and state (disabled while
	/// today is inside its disabling dates).
	/// </summary>
	public class Partition
	{
		public const string ST_ACTIVE = "active";
		public const string ST_DISABLED = "disabled";

		public Partition(xpoPartition partition)
		{
			Id = partition.partitionid.ToString();
			Description = partition.partitionname ?? string.Empty;
			var now = DateTime.Now;
			State = partition.disablestart.HasValue && partition.disablestart <= now && (!partition.disableend.HasValue || partition.disableend > now) ? ST_DISABLED : ST_ACTIVE;
		}

		public string Id { get; private set; }
		public string Description { get; private set; }
		public string State { get; private set; }
	}

	public enum ApiState
	{
		Available,
		NotAvailable
	}

	/// <summary>
	/// What every page shares: the partitions of the database, the site's settings and the state of the
	/// data connection.
	/// </summary>
	public static partial class Globals
	{
		public static IEnumerable<Partition> Partitions
		{
			get
			{
				using (var session = new DevExpress.Xpo.Session())
					return new XPCollection<xpoPartition>(session).Select(p => new Partition(p)).ToList();
			}
		}

		public static SiteSettings Settings { get { return new SiteSettings(); } }

		public static DataApi ADM { get { return new DataApi(); } }
	}

	/// <summary>
	/// The site's settings: the group of the logged-in operator, the database server, the page's
	/// language and the Web.config app settings of the same names.
	/// </summary>
	public partial class SiteSettings
	{
		static string App(string key) { return ConfigurationManager.AppSettings[key]; }

		public xpoGroup Group
		{
			get
			{
				var principal = HttpContext.Current.User as IWebOpPrincipal;
				return principal == null || principal.GroupId == null ? null : new DevExpress.Xpo.Session().GetObjectByKey<xpoGroup>(principal.GroupId.Value);
			}
		}

		public string Host { get { ElnenixSettings.InitializeDbSettings(); return ElnenixSettings.DbLocation; } }
		public bool HideBusinessHoursLb { get { return App("HideBusinessHoursLb") == "True"; } }
		public string AdminURL { get { return App("AdminURL"); } }
		public string PortalURL { get { return App("PortalURL"); } }
		public WebOptionsSettings WebOptions { get { return new WebOptionsSettings(); } }
		public MyPBXSettingsSection MyPBXSettings { get { return new MyPBXSettingsSection(); } }

		public class WebOptionsSettings
		{
			/// <summary>The language of the page (the login's language, English by default).</summary>
			public LanguageHelper.tLanguages Language
			{
				get
				{
					var principal = HttpContext.Current.User as IWebOpPrincipal;
					LanguageHelper.tLanguages language;
					return principal != null && principal.Locale != null && Enum.TryParse(principal.Locale.Replace("-", ""), true, out language) ? language : LanguageHelper.tLanguages.enUS;
				}
			}
		}

		public class MyPBXSettingsSection
		{
			public bool EnableMyPBX { get { return App("EnableMyPBX") == "True"; } }
			public string AdminURL { get { return App("MyPBXAdminURL"); } }
			public string PortalURL { get { return App("MyPBXPortalURL"); } }
		}
	}

	/// <summary>The data connection: available while the site has its data layer.</summary>
	public class DataApi
	{
		public DataApiSettings Settings { get { return new DataApiSettings(); } }

		public class DataApiSettings
		{
			public ApiState ApiStatus { get { return XpoDefault.DataLayer != null ? ApiState.Available : ApiState.NotAvailable; } }
		}
	}
}

namespace WebOperator.Session
{
	/// <summary>
	/// One login of an operator on the site: when it began and ended, by which web session.
	/// </summary>
	[Persistent("weboperatorlogin")]
	public partial class Login : XPCustomObject
	{
		public Login(DevExpress.Xpo.Session session) : base(session) { }

		long fLogId;
		[Key(true)]
		public long LogId { get { return fLogId; } set { SetPropertyValue<long>(nameof(LogId), ref fLogId, value); } }
		xpoOperator fOperator;
		public xpoOperator Operator { get { return fOperator; } set { SetPropertyValue<xpoOperator>(nameof(Operator), ref fOperator, value); } }
		string fSessionId;
		public string SessionId { get { return fSessionId; } set { SetPropertyValue<string>(nameof(SessionId), ref fSessionId, value); } }
		DateTime fLoginTime;
		public DateTime LoginTime { get { return fLoginTime; } set { SetPropertyValue<DateTime>(nameof(LoginTime), ref fLoginTime, value); } }
		DateTime? fLogoutTime;
		public DateTime? LogoutTime { get { return fLogoutTime; } set { SetPropertyValue<DateTime?>(nameof(LogoutTime), ref fLogoutTime, value); } }

		/// <summary>Stores the row.</summary>
		public void Insert()
		{
			Save();
			Session.CommitChanges();
		}

		/// <summary>Stores the row with the time its session ended.</summary>
		public void LogoutAndSave()
		{
			LogoutTime = DateTime.Now;
			Insert();
		}
	}

	/// <summary>
	/// The login of the web session: its Login row and the operator's principal (the base controller's
	/// session slot).
	/// </summary>
	public partial class UserSession
	{
		public const string PrincipalKey = "wwwtcsdsdsdatchedadsdasasdasasssssdsSession";
		readonly HttpSessionStateBase session;

		public UserSession(HttpSessionStateBase session) { this.session = session; }

		public object Login { get { return session["Login"]; } set { session["Login"] = value; } }

		public WebOpPrincipal WebOpPrincipal { get { return session[PrincipalKey] as WebOpPrincipal; } set { session[PrincipalKey] = value; } }
	}
}

namespace WebOperator.Controllers
{
	public abstract partial class BaseXpoController
	{
		protected UserSession userSession { get { return Session == null ? null : new UserSession(Session); } }
	}

	public partial class OperatorController
	{
		/// <summary>The site authenticates its operators (forms authentication).</summary>
		protected bool AuthenticateRequest { get { return FormsAuthentication.IsEnabled; } }

		/// <summary>The operator pages are for operators with access only.</summary>
		protected bool AuthorizeRequest { get { return true; } }
	}
}

namespace WebOperator
{
	public partial class Global
	{
		/// <summary>
		/// The principal of each request, kept in the web session (BaseXpoController's slot): the operator's
		/// once he has logged in and while his forms cookie names him and he is not kicked, else one for a visitor, who keeps the
		/// language he chose. The page is served in the principal's language.
		/// </summary>
		protected void Application_PostAcquireRequestState(object sender, EventArgs e)
		{
			var context = HttpContext.Current;
			if (context == null || context.Session == null)
				return;
			var forms = context.User == null ? null : context.User.Identity;
			var principal = context.Session[UserSession.PrincipalKey] as WebOpPrincipal;
			// A kicked operator's principal has lost its session id: the session is a visitor's again.
			if (principal == null || (principal.IsWebOperatorLogged && (forms == null || !forms.IsAuthenticated || forms.Name != principal.OperatorId.ToString()
				|| principal.SessionId != context.Session.SessionID)))
			{
				var visitor = new WebOpPrincipal(forms, context) { SessionId = context.Session.SessionID, Locale = principal == null ? null : principal.Locale };
				context.Session[UserSession.PrincipalKey] = principal = visitor;
			}
			principal.LastActivity = DateTime.Now;
			if (!string.IsNullOrEmpty(principal.Locale))
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(principal.Locale);
			context.User = principal;
			System.Threading.Thread.CurrentPrincipal = principal;
		}
	}
}
