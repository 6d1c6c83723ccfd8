using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Web;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.DAL;

// The alarm codes' missing pieces, written from their callers (AlarmCodeModel, ActionModel, the
// alarm code, SMS and action repositories, AlarmCodesController).

namespace QuariNex.XpoData.Elnenix
{
	/// <summary>
	/// The alarm-code types that an alarm code's type byte holds (global::Types.tAlarmCode), handed to the
	/// caller one by one in the enum's order: gsw is the type's value, gsv its description.
	/// </summary>
	public class xpoEventCode
	{
		public byte gsw { get; private set; }
		public string gsv { get; private set; }

		public static void gtf(Action<xpoEventCode> each)
		{
			foreach (global::Types.tAlarmCode type in Enum.GetValues(typeof(global::Types.tAlarmCode)))
				each(new xpoEventCode { gsw = (byte)type, gsv = type.GetDescription() });
		}
	}
}

namespace WebOperator.Models
{
	public static class AlarmCodeFunctions
	{
		/// <summary>
		/// The default-type code of the account's partition numbered partitionnumber (1 = its first
		/// partition); null when there is none.
		/// </summary>
		public static xpoAlarmCode GetAlarmCode(long accountnumber, int partitionnumber)
		{
			var session = new DevExpress.Xpo.Session();
			var account = session.GetObjectByKey<xpoAccount>(accountnumber);
			if (account == null) return null;
			var partition = account.Partitions.OrderBy(p => p.partitionid).Skip(partitionnumber - 1).FirstOrDefault();
			if (partition == null) return null;
			return partition.AlarmCodes.FirstOrDefault(a => a.type == (byte)global::Types.tAlarmCode.DEFAULT);
		}
	}
}

namespace WebOperator.DAL
{
	public static class PartitionQueryCriteria
	{
		/// <summary>
		/// The criteria of a query's rows in the given partition: their own Partition (no path), or
		/// that of the object the path names.
		/// </summary>
		public static CriteriaOperator PrepareCriteria<T>(this DevExpress.Xpo.Session session, xpoPartition partition, XPQuery<T> query, string path)
		{
			return path == null ? new BinaryOperator("Partition", partition) : session.PrepareCriteria(partition, path);
		}
	}

	public partial class AlarmCodeRepository
	{
		/// <summary>
		/// The partition whose codes and priorities the repository works on.
		/// </summary>
		public xpoPartition Partition { get; set; }
	}
}

namespace Elnenix.Logging
{
	/// <summary>
	/// The site's information log: a line "source [context] message" to the trace listeners.
	/// </summary>
	public class Log
	{
		public static readonly Log Instance = new Log(null, null);

		readonly string source, context;

		Log(string source, string context) { this.source = source; this.context = context; }

		public Log From(string source) { return new Log(source, context); }
		public Log With(string context) { return new Log(source, context); }

		public void Info(string format, params object[] args)
		{
			Trace.TraceInformation("{0} [{1}] {2}", source, context, string.Format(format, args));
		}
	}
}

public partial class AlarmCodeModel
{
	public AlarmCodeModel() { }

	public AlarmCodeModel(xpoAlarmCode model)
	{
		GetData(model);
		Id = model.alarmcodeid;
	}

	public long id { get { return Id; } set { Id = value; } }

	/// <summary>
	/// The partition the key (its id) names; null for none.
	/// </summary>
	public static xpoPartition GetPartition(Session session, string partitionkey)
	{
		long partitionid;
		return long.TryParse(partitionkey, out partitionid) ? session.GetObjectByKey<xpoPartition>(partitionid) : null;
	}
}

/// <summary>
/// The e-mail entries posted for an alarm code.
/// </summary>
public class ACEmailWithEventList : IEnumerable<AlarmCodeEmailModel>
{
	readonly List<AlarmCodeEmailModel> items;
	ACEmailWithEventList(List<AlarmCodeEmailModel> items) { this.items = items; }
	public static implicit operator ACEmailWithEventList(List<AlarmCodeEmailModel> list) { return new ACEmailWithEventList(list); }
	public IEnumerator<AlarmCodeEmailModel> GetEnumerator() { return items.GetEnumerator(); }
	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
}

/// <summary>
/// The SMS entries posted for an alarm code.
/// </summary>
public class ACSmsWithEventList : IEnumerable<AlarmCodeSmsModel>
{
	readonly List<AlarmCodeSmsModel> items;
	public ACSmsWithEventList() : this(new List<AlarmCodeSmsModel>()) { }
	ACSmsWithEventList(List<AlarmCodeSmsModel> items) { this.items = items; }
	public static implicit operator ACSmsWithEventList(List<AlarmCodeSmsModel> list) { return new ACSmsWithEventList(list); }
	public IEnumerator<AlarmCodeSmsModel> GetEnumerator() { return items.GetEnumerator(); }
	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
}

public partial class AlarmCodeSmsModel
{
	public AlarmCodeSmsModel() { }

	public AlarmCodeSmsModel(xpoAlarmCodeSms model)
	{
		GetData(model);
		Id = model.alarmcodesmsid;
	}
}

/// <summary>
/// One code offered for import: a template's code or a partition's code.
/// </summary>
public class AlarmCodeModelView
{
	public string code { get; set; }
	public string description { get; set; }
	public byte type { get; set; }
	public long prioritynumber { get; set; }
	public string notes { get; set; }

	/// <summary>
	/// The codes of the template with the given id.
	/// </summary>
	public static List<AlarmCodeModelView> getAlarmCodes(long templatenameid, out int? totalrow)
	{
		using (var uow = new UnitOfWork())
		{
			var list = uow.GetObjects<xpoTemplateAlarmCode>(new BinaryOperator("TemplateName", templatenameid)).OrderBy(c => c.listorder)
				.Select(c => new AlarmCodeModelView { code = c.code, description = c.description, type = c.type, notes = c.notes, prioritynumber = c.Priority == null ? 0 : c.Priority.prioritynumber }).ToList();
			totalrow = list.Count;
			return list;
		}
	}

	/// <summary>
	/// The codes of the partition the key names.
	/// </summary>
	public static List<AlarmCodeModelView> SelectAlarmCodesByPartitionkey(string partitionkey, out int? totalrow)
	{
		using (var uow = new UnitOfWork())
		{
			var partition = AlarmCodeModel.GetPartition(uow, partitionkey);
			var list = partition == null ? new List<AlarmCodeModelView>() : partition.AlarmCodes.OrderBy(c => c.listorder)
				.Select(c => new AlarmCodeModelView { code = c.code, description = c.description, type = c.type, notes = c.notes, prioritynumber = c.Priority == null ? 0 : c.Priority.prioritynumber }).ToList();
			totalrow = list.Count;
			return list;
		}
	}
}

/// <summary>
/// The answer of a JSON list request: whether it worked, the row count and the rows.
/// </summary>
public class DefaultReturn
{
	public string returned { get; set; }
	public int rows { get; set; }
	public object customReturn { get; set; }
}

/// <summary>
/// The status a JSON post answers with (title, text, "success" or an error).
/// </summary>
public class JsonStatusModel
{
	public string title { get; set; }
	public string text { get; set; }
	public string status { get; set; }
}

public static class ImportArrayExtensions
{
	/// <summary>
	/// Each posted element is a JSON object of T's properties.
	/// </summary>
	public static IEnumerable<T> ImportArray<T>(this object[] items)
	{
		var jss = new System.Web.Script.Serialization.JavaScriptSerializer();
		return (items ?? new object[0]).Select(o => jss.Deserialize<T>(o.ToString())).ToList();
	}
}

/// <summary>
/// The call list's edit: the phone numbers an alarm code's actions can call, and the additions and
/// removals (held in ActionHelper) that SaveActions applies and CancelActions drops.
/// </summary>
public class FilterModel
{
	// The alarm code of the session's pending actions, kept in the session as they are.
	static long _alarmcodeid { get { return (long?)HttpContext.Current.Session["FilterModel.alarmcodeid"] ?? 0; } set { HttpContext.Current.Session["FilterModel.alarmcodeid"] = value; } }

	public IEnumerable<ActionModel> Actions { get; set; }

	/// <summary>
	/// The phone numbers of the partition of the given type (ActionModel.tAction; null or ALL: every
	/// type): its users' numbers, its own numbers and the numbers of its account's city.
	/// </summary>
	public static IEnumerable<ActionModel> GetActionsByType(byte? type, string partitionkey)
	{
		var list = new List<ActionModel>();
		using (var uow = new UnitOfWork())
		{
			var partition = AlarmCodeModel.GetPartition(uow, partitionkey);
			if (partition == null) return list;
			bool all = type == null || type == (byte)ActionModel.tAction.ALL;
			if (all || type == (byte)ActionModel.tAction.USER)
				foreach (var user in partition.Users)
					foreach (var n in uow.GetObjects<xpoUserPhoneNumber>(new BinaryOperator("User", user)))
						list.Add(new ActionModel { name = (user.firstname + " " + user.lastname).Trim(), phone = n.phonenumber, extension = n.extension, notes = n.notes, phonenumberid = n.phonenumberid, type = (byte)ActionModel.tAction.USER });
			if (all || type == (byte)ActionModel.tAction.PARTITION)
				foreach (var n in partition.PartitionPhoneNumbers)
					list.Add(new ActionModel { name = n.name, phone = n.phonenumber, extension = n.extension, notes = n.notes, phonenumberid = n.phonenumberid, type = (byte)ActionModel.tAction.PARTITION });
			if ((all || type == (byte)ActionModel.tAction.CITY) && partition.Account != null && partition.Account.City != null)
				foreach (var n in uow.GetObjects<xpoCityPhoneNumber>(new BinaryOperator("City", partition.Account.City)))
					list.Add(new ActionModel { name = n.name, phone = n.phonenumber, extension = n.extension, notes = n.notes, phonenumberid = n.phonenumberid, type = (byte)ActionModel.tAction.CITY });
		}
		return list;
	}

	/// <summary>
	/// Each posted action is a JSON object with the type and phonenumberid of the number to call.
	/// </summary>
	public void AddActions(long alarmcodeid, object[] actions)
	{
		_alarmcodeid = alarmcodeid;
		foreach (var a in actions.ImportArray<ActionModel>())
		{
			a.Id = --ActionHelper.NewActionId;
			ActionHelper.ActionsToSave.Add(a);
		}
	}

	/// <summary>
	/// Each posted action is a JSON object with its Id (a negative Id: an addition not saved yet).
	/// </summary>
	public void RemoveActions(object[] actions)
	{
		foreach (var a in actions.ImportArray<ActionModel>())
		{
			if (a.Id < 0) ActionHelper.ActionsToSave.RemoveAll(s => s.Id == a.Id);
			else ActionHelper.ActionsToRemove.Add(a);
		}
	}

	public void SaveActions()
	{
		using (var uow = new UnitOfWork())
		{
			var alarmcode = uow.GetObjectByKey<xpoAlarmCode>(_alarmcodeid);
			foreach (var a in ActionHelper.ActionsToRemove)
			{
				var action = uow.GetObjectByKey<xpoAction>(a.Id);
				if (action != null) uow.Delete(action);
			}
			int listorder = alarmcode == null ? 0 : alarmcode.Actions.Count(x => !x.IsDeleted);
			foreach (var a in ActionHelper.ActionsToSave)
			{
				if (alarmcode == null || a.phonenumberid == null) continue;
				var action = new xpoAction(uow);
				action.AlarmCode = alarmcode;
				action.listorder = ++listorder;
				long key = a.phonenumberid.Value;
				switch ((ActionModel.tAction)a.type)
				{
					case ActionModel.tAction.USER: action.UserPhoneNumber = uow.GetObjectByKey<xpoUserPhoneNumber>(key); break;
					case ActionModel.tAction.PARTITION: action.PartitionPhoneNumber = uow.GetObjectByKey<xpoPartitionPhoneNumber>(key); break;
					case ActionModel.tAction.CITY: action.CityPhoneNumber = uow.GetObjectByKey<xpoCityPhoneNumber>(key); break;
				}
			}
			uow.CommitChanges();
		}
		CancelActions();
	}

	public void CancelActions()
	{
		ActionHelper.ActionsToSave.Clear();
		ActionHelper.ActionsToRemove.Clear();
	}
}

public partial class PartitionServiceOrderModel
{
	/// <summary>
	/// One partition the order may be made for.
	/// </summary>
	public class PartitionsIDJsonModel
	{
		public string ID { get; set; }
		public string Name { get; set; }
	}

	List<PartitionsIDJsonModel> _partitionsIDs = new List<PartitionsIDJsonModel>();
	int _repairID = -1;

	public string Account { get; set; }
	public string accountPartitionKey { get; set; }
	public string partitionKey { get; set; }
	public string PartitionName { get; set; }
	public bool IsSubPartition { get; set; }
	public List<PartitionsIDJsonModel> PartitionsIDs { get { return _partitionsIDs; } set { _partitionsIDs = value; } }
	/// <summary>
	/// The e-mail addresses the order can be sent to.
	/// </summary>
	public IEnumerable<string> PartitionAccountsNames { get; set; }
	/// <summary>
	/// -1: no repair; otherwise the order also goes to the alarm code's service-order addresses.
	/// </summary>
	public int RepairID { get { return _repairID; } set { _repairID = value; } }
}

/// <summary>
/// Service orders by e-mail, through the SMTP server of the site's mail settings (Web.config).
/// </summary>
public static class ServiceOrderEmailLogic
{
	/// <summary>
	/// Stores the order for its partition and mails it to the given address.
	/// </summary>
	public static void SendServiceOrder(PartitionServiceOrderModel pso, string accountemail)
	{
		using (var uow = new UnitOfWork())
		{
			var partition = AlarmCodeModel.GetPartition(uow, pso.partitionKey);
			if (partition == null) throw new ArgumentException("Invalid Partition");
			var order = (xpoPartitionServiceOrder)uow.CreateXpoObjectInstance<xpoPartitionServiceOrder>();
			order.Partition = partition;
			order.name = pso.name;
			order.notes = pso.notes;
			order.codedescription = pso.codedescription;
			order.printableinfo = pso.printableinfo;
			order.createdtime = order.lastmodifiedtime = DateTime.Now;
			uow.CommitChanges();
			pso.PartitionName = partition.partitionname;
		}
		Send(pso, accountemail);
	}

	/// <summary>
	/// Mails the order to each e-mail of the alarm code that is marked to receive service orders
	/// (and to the given address, if any).
	/// </summary>
	public static void SendServiceOrderEmail(long alarmcodeid, string emailaddress, PartitionServiceOrderModel pso)
	{
		using (var uow = new UnitOfWork())
		{
			var alarmcode = uow.GetObjectByKey<xpoAlarmCode>(alarmcodeid);
			if (alarmcode == null) return;
			foreach (var e in alarmcode.xpoAlarmCodeEmails.Where(e => e.sendserviceorder && e.AccountEmail != null))
				Send(pso, e.AccountEmail.email);
		}
		if (!string.IsNullOrEmpty(emailaddress)) Send(pso, emailaddress);
	}

	static void Send(PartitionServiceOrderModel pso, string to)
	{
		if (string.IsNullOrEmpty(to)) return;
		using (var client = new System.Net.Mail.SmtpClient())
		using (var message = new System.Net.Mail.MailMessage())
		{
			message.To.Add(to);
			message.Subject = "Service Order: " + pso.PartitionName + " " + pso.name;
			message.Body = string.Join("\r\n", new[] { pso.name, pso.codedescription, pso.notes, pso.printableinfo }.Where(x => !string.IsNullOrEmpty(x)));
			client.Send(message);
		}
	}
}
