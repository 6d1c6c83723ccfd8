using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Models;
using WebOperator.Session;

// Events and their comments (traffic): the classes and members no file held, written from their callers.

/// <summary>
/// The values a manually inserted event hands to the database's insert procedure; the events
/// table holds none of them.
/// </summary>
public partial class EventModel
{
	public string PolicyNo { get; set; }
	public string ContactID { get; set; }
	public string Alarmresetuser { get; set; }
	public string AlarmType { get; set; }
	public string Region { get; set; }
	public string CableLength { get; set; }
	public string CableLoss { get; set; }
	public string FiberLength { get; set; }
	public string FiberLoss { get; set; }
	public string Macaddress { get; set; }
}

namespace WebOperator.DAL
{
	/// <summary>
	/// The event type a manual insert goes in as: an event, or else an alarm.
	/// </summary>
	public enum EventsModelTypes : byte
	{
		Event = 0,
		Alarm = 1,
	}

	public abstract partial class BaseRepository<T, U>
	{
		/// <summary>
		/// The view model of the first record matching the filter, null when none does.
		/// </summary>
		protected U GetViewModel(CriteriaOperator filter)
		{
			var item = XpoSession.FindObject<T>(filter);
			if (item == null) return null;
			var vm = (U)Activator.CreateInstance(typeof(U));
			vm.InvokeClone(item);
			return vm;
		}

		/// <summary>
		/// The view models of the records matching the filter.
		/// </summary>
		protected List<U> LoadViewModelsByFilter(CriteriaOperator filter)
		{
			Global.CheckPartition();
			return new XPCollection<T>(XpoSession, filter).Cast<T>()
				.Select(item => { var vm = (U)Activator.CreateInstance(typeof(U)); vm.InvokeClone(item); return vm; }).ToList();
		}

		/// <summary>
		/// The view models of the records matching the filter, in the order the comparison gives.
		/// </summary>
		protected IEnumerable<U> GetViewModelsByFilter(CriteriaOperator filter, Comparison<U> comparison)
		{
			var list = LoadViewModelsByFilter(filter);
			list.Sort(comparison);
			return list;
		}

		/// <summary>
		/// A property of the view model under the name of the record's property (the names are the same).
		/// </summary>
		public string MapPropertyName(string viewModelProperty)
		{
			return viewModelProperty;
		}

		/// <summary>
		/// The repository's session, as the object lookups call it.
		/// </summary>
		protected UnitOfWork ObjectRes { get { return XpoSession; } }

		/// <summary>
		/// A created or modified time as the grids compare it: the stored time itself.
		/// </summary>
		protected static DateTime FormatCreatedOnAndModifiedOnValue(DateTime value) { return value; }
	}

	public partial class EventRepository
	{
		/// <summary>
		/// A repository on its own unit of work over the default data layer.
		/// </summary>
		public EventRepository() : this(new UnitOfWork(XpoDefault.DataLayer)) { }

		/// <summary>
		/// The event stored under the number, null when there is none.
		/// </summary>
		xpoEvent GetEventByKey(long eventnumber)
		{
			return XpoSession.GetObjectByKey<xpoEvent>(eventnumber);
		}

		/// <summary>
		/// The next number of the events table's key sequence.
		/// </summary>
		long NewSequentialGuid()
		{
			return Convert.ToInt64(XpoSession.ExecuteScalar("select coalesce(max(eventid), 0) + 1 from events"));
		}

	}

	/// <summary>
	/// The accounts, partitions and alarm codes a manual event is made from.
	/// </summary>
	public class HoldCommandRepository
	{
		readonly UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer);

		public xpoAccount GetCustomerByName(string accountname)
		{
			return uow.FindObject<xpoAccount>(new BinaryOperator(nameof(xpoAccount.accountname), accountname));
		}

		public xpoPartition GetHoldByKey(long partitionid) { return uow.GetObjectByKey<xpoPartition>(partitionid); }

		public xpoAlarmCode GetCommand(CriteriaOperator filter) { return uow.FindObject<xpoAlarmCode>(filter); }
	}

	public class HoldRepository
	{
		readonly UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer);

		public xpoPartition GetHoldByKey(long partitionid) { return uow.GetObjectByKey<xpoPartition>(partitionid); }
	}

	public static class HoldExtensions
	{
		/// <summary>
		/// The partition's alarm code matching the filter.
		/// </summary>
		public static xpoAlarmCode GetCommand(this xpoPartition partition, CriteriaOperator filter)
		{
			return partition.Session.FindObject<xpoAlarmCode>(filter);
		}

		public static int Count(this DevExpress.Xpo.Session session, Type type, CriteriaOperator filter)
		{
			return Convert.ToInt32(session.Evaluate(type, CriteriaOperator.Parse("Count()"), filter));
		}

		public static void DeleteBy(this DevExpress.Xpo.Session session, Type type, CriteriaOperator filter)
		{
			session.Delete(session.GetObjects(session.GetClassInfo(type), filter, null, 0, 0, false));
			session.CommitChanges();
		}
	}

	/// <summary>
	/// The signed-in operator as the repositories ask for it.
	/// </summary>
	public static class UserRightsProvider
	{
		static IWebOpPrincipal Principal { get { return HttpContext.Current == null ? null : HttpContext.Current.User as IWebOpPrincipal; } }

		public static string GetCurrentUserName()
		{
			return Principal == null ? null : Principal.Identity.Name;
		}

		/// <summary>
		/// The name of the operator's group, empty when the operator has none.
		/// </summary>
		public static string GetUserGroupName()
		{
			var principal = Principal;
			if (principal == null || principal.GroupId == null) return string.Empty;
			var group = new UnitOfWork(XpoDefault.DataLayer).GetObjectByKey<xpoGroup>(principal.GroupId.Value);
			return group == null ? string.Empty : group.name;
		}
	}
}

namespace WebOperator.DAL
{
	/// <summary>
	/// The kinds of report an event is queued for printing as.
	/// </summary>
	public enum QueueReport
	{
		ManualEvent,
		HoldupEvent,
	}

	/// <summary>
	/// The fields of an event as its printed report shows them.
	/// </summary>
	public class EventPrintVM
	{
		public long Eventnumber { get; set; }
		public string Hold { get; set; }
		public string Contact { get; set; }
		public DateTime Date { get; set; }
		public DateTime Dateonly { get; set; }
		public byte Processstatus { get; set; }
		public byte Eventtype { get; set; }
		public string Command { get; set; }
		public string Reserved { get; set; }
		public string Hintextra { get; set; }
		public string Controlername { get; set; }
		public string Customername { get; set; }
		public string Sitename { get; set; }
		public bool Print { get; set; }
	}

	/// <summary>
	/// Puts an event's report in the site's print queue.
	/// </summary>
	public class Reporter
	{
		/// <summary>
		/// The reports waiting to be printed, with the program that queued them.
		/// </summary>
		public static readonly System.Collections.Concurrent.ConcurrentQueue<Reporter> PrintQueue = new System.Collections.Concurrent.ConcurrentQueue<Reporter>();

		public Reporter(QueueReport report, EventPrintVM eventPrint, string source)
		{
			Report = report;
			Event = eventPrint;
			Source = source;
		}

		public QueueReport Report { get; private set; }
		public EventPrintVM Event { get; private set; }
		public string Source { get; private set; }

		public void SendToPrintQueue()
		{
			PrintQueue.Enqueue(this);
		}
	}
}

/// <summary>
/// The range an export covers (All: the five days before today) and the signature picture posted
/// with it.
/// </summary>
public partial class ExportTrafficModel
{
	public ExportType ExportType { get; set; }
	public byte[] SignatureFileBytes { get; set; }
}

public enum ExportType : byte
{
	Today = 0,
	All = 1,
}

public partial class UserModel
{
	/// <summary>
	/// The operator's first and last name, empty for an unknown number.
	/// </summary>
	public static string GetShortUserNameById(long operatornumber)
	{
		var op = new UnitOfWork(XpoDefault.DataLayer).GetObjectByKey<xpoOperator>(operatornumber);
		return op == null ? string.Empty : (op.firstname + " " + op.lastname).Trim();
	}
}

namespace WebOperator.Models
{
	/// <summary>
	/// The traffic screen's data: the operator's events of a time range, an event's details and its
	/// comments, read through the event repositories.
	/// </summary>
	public static class TrafficModel
	{
		/// <summary>
		/// The events of the signed-in operator's group received from 'from' up to 'to' (excluded),
		/// newest first; an account or partition given narrows them to its events.
		/// </summary>
		public static List<EventModel> GetEvents(DateTime from, DateTime to, string account, long operatornumber, string partition, bool newestFirst)
		{
			var events = new WebOperator.DAL.EventRepository().GetViewModels(operatornumber)
				.Where(e => e.receptiontime >= from && e.receptiontime < to
					&& (account == null || e.accountname == account) && (partition == null || e.partitionname == partition));
			return (newestFirst ? events.OrderByDescending(e => e.receptiontime) : events.OrderBy(e => e.receptiontime)).ToList();
		}

		/// <summary>
		/// The event's details: the event itself, or nothing for no or an unknown event.
		/// </summary>
		public static List<EventModel> GetAdditionalEntities(long? eventid)
		{
			var model = eventid == null ? null : new WebOperator.DAL.EventRepository().GetViewModelByKey(eventid.Value);
			return model == null ? new List<EventModel>() : new List<EventModel> { model };
		}

		/// <summary>
		/// The event's comments, oldest first.
		/// </summary>
		public static IEnumerable<EventCommentModel> GetComments(long? eventid)
		{
			return new WebOperator.DAL.EventCommentRepository(new UnitOfWork(XpoDefault.DataLayer)).GetViewModels(eventid ?? 0L);
		}
	}
}

namespace WebOperator.Controllers
{
	public abstract partial class BaseXpoController : System.Web.Mvc.Controller
	{
		/// <summary>
		/// The signed-in operator of this request.
		/// </summary>
		protected IWebOpPrincipal GetPrincipal()
		{
			return HttpContext.User as IWebOpPrincipal;
		}
	}
}

namespace WebOperator
{
	/// <summary>
	/// The application context the controllers act in: the request's secured operator.
	/// </summary>
	public static partial class EAAppContext
	{
		/// <summary>
		/// The rights the operations need, by the names of the rights table.
		/// </summary>
		public enum Operation
		{
			UsersAdmin,
		}

		public static SecuredObject SecuredObject
		{
			get { return new SecuredObject(HttpContext.Current == null ? null : HttpContext.Current.User as IWebOpPrincipal); }
		}
	}

	/// <summary>
	/// The signed-in operator as the grant checks see it.
	/// </summary>
	public class SecuredObject
	{
		readonly IWebOpPrincipal principal;

		public SecuredObject(IWebOpPrincipal principal) { this.principal = principal; }

		/// <summary>
		/// The name of the operator's entry in the web session (after RuntimeConfig.SessionVariablePrefix).
		/// </summary>
		public string FINAME { get { return "Session"; } }

		/// <summary>
		/// Whether the rights of the operator's group (operatorgroupright) hold the right named after the operation.
		/// </summary>
		public bool IsOperatorGranted(EAAppContext.Operation operation)
		{
			if (principal == null || principal.GroupId == null) return false;
			using (var uow = new UnitOfWork(XpoDefault.DataLayer))
				return new XPQuery<xpoOperatorGroupRight>(uow).Where(r => r.xpoGroup.groupid == principal.GroupId.Value).ToList()
					.Any(r => uow.GetObjectByKey<xpoRight>(r.rightid) != null && uow.GetObjectByKey<xpoRight>(r.rightid).name == operation.ToString());
		}
	}

	/// <summary>
	/// The site's run-time settings.
	/// </summary>
	public static partial class RuntimeConfig
	{
		/// <summary>
		/// The start of the web session's key under which the signed-in operator is kept.
		/// </summary>
		public const string SessionVariablePrefix = "wwwtcsdsdsdatchedadsdasasdasasssssds";
	}

	/// <summary>
	/// The messages the site's errors carry.
	/// </summary>
	public static partial class Messages
	{
		public const string GRANTS_FAILURE = "The operator is not granted this operation.";
	}

	/// <summary>
	/// An operation the site refuses.
	/// </summary>
	public class WebOperatorException : Exception
	{
		public WebOperatorException(string message) : base(message) { }
	}

	public static class WebUtil
	{
		public static string GetQueryStringAsString(HttpRequestBase request, string name)
		{
			return request.QueryString[name];
		}
	}
}
