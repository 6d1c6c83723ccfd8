using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.DAL;

// The alarm code screen's operations that go through the operator unit of work's repositories
// (written from AlarmCodesController's calls); the rest of the alarm codes' missing pieces are in
// AlarmCodes.cs.

/// <summary>
/// The alarm code screen's operations (AlarmCodesController): the partition the screen works on, the
/// code itself, its actions, and its e-mail, SMS and push lists. Additions and removals of those lists
/// wait, in the user's session like ActionHelper's lists, until the screen's SaveChanges applies them.
/// </summary>
public partial class AlarmCodeModel
{
	// The screen's partition and pending edits are kept in the request's session, each user's own.
	static string _partitionKeyToUse { get { return (string)HttpContext.Current.Session["AlarmCodeModel.partitionKeyToUse"]; } set { HttpContext.Current.Session["AlarmCodeModel.partitionKeyToUse"] = value; } }
	static T InSession<T>(string name) where T : new()
	{
		var session = HttpContext.Current.Session;
		if (session["AlarmCodeModel." + name] == null) session["AlarmCodeModel." + name] = new T();
		return (T)session["AlarmCodeModel." + name];
	}
	// The pending additions, each with the id of its alarm code.
	static List<KeyValuePair<long, AlarmCodeEmailModel>> _emailsToAdd { get { return InSession<List<KeyValuePair<long, AlarmCodeEmailModel>>>("emailsToAdd"); } }
	static List<KeyValuePair<long, AlarmCodeSmsModel>> _smsToAdd { get { return InSession<List<KeyValuePair<long, AlarmCodeSmsModel>>>("smsToAdd"); } }
	static List<KeyValuePair<long, AlarmCodePushModel>> _pushToAdd { get { return InSession<List<KeyValuePair<long, AlarmCodePushModel>>>("pushToAdd"); } }
	static List<long> _emailsToRemove { get { return InSession<List<long>>("emailsToRemove"); } }
	static List<long> _smsToRemove { get { return InSession<List<long>>("smsToRemove"); } }
	static List<long> _pushToRemove { get { return InSession<List<long>>("pushToRemove"); } }

	/// <summary>
	/// The partition (its id) whose codes the screen lists.
	/// </summary>
	public static string PartitionKeyToUse { get { return _partitionKeyToUse; } }

	public static void SetPartitionKeyToUse(string partitionkey)
	{
		if (partitionkey != null) _partitionKeyToUse = partitionkey;
	}

	static OperatorUnitOfWork NewUnitOfWork() { return new OperatorUnitOfWork(XpoDefault.DataLayer); }

	/// <summary>
	/// The codes of the screen's partition, by priority.
	/// </summary>
	public static IEnumerable<AlarmCodeModel> AlarmCodes
	{
		get
		{
			using (var uow = NewUnitOfWork())
			{
				var partition = GetPartition(uow, _partitionKeyToUse);
				return partition == null ? new List<AlarmCodeModel>() : uow.AlarmCodeRepository.GetViewModels(partition);
			}
		}
	}

	/// <summary>
	/// This code as stored, or an empty model.
	/// </summary>
	public AlarmCodeModel Stored
	{
		get { using (var uow = NewUnitOfWork()) return uow.AlarmCodeRepository.GetViewModelByKey(Id); }
	}

	public void InsertAlarmCode(string partitionkey)
	{
		using (var uow = NewUnitOfWork())
		{
			var repository = uow.AlarmCodeRepository;
			repository.Partition = GetPartition(uow, partitionkey);
			if (repository.Partition == null) throw new ArgumentException("Internal Error. Invalid Partition");
			Id = repository.Insert(this).alarmcodeid;
		}
	}

	public void UpdateAlarmCode()
	{
		using (var uow = NewUnitOfWork())
			uow.AlarmCodeRepository.Edit(this);
	}

	public void DeleteAlarmCode()
	{
		DeleteObject<xpoAlarmCode>(Id);
	}

	static void DeleteObject<T>(object key)
	{
		using (var uow = NewUnitOfWork())
		{
			var o = uow.GetObjectByKey<T>(key);
			if (o != null)
			{
				uow.Delete(o);
				uow.CommitChanges();
			}
		}
	}

	#region Actions
	public IEnumerable<ActionModel> CallList
	{
		get { using (var uow = NewUnitOfWork()) return uow.ActionRepository.GetViewModels(Id); }
	}

	public void DeleteAction(ActionModel action)
	{
		DeleteObject<xpoAction>(action.Id);
	}
	#endregion

	#region Emails
	public IEnumerable<AlarmCodeEmailModel> Emails
	{
		get { using (var uow = NewUnitOfWork()) return uow.AlarmCodeEmailRepository.GetViewModels(Id); }
	}

	/// <summary>
	/// The e-mail addresses of the screen partition's account.
	/// </summary>
	public static IEnumerable<AccountEmailModel> AccountEmails
	{
		get
		{
			using (var uow = NewUnitOfWork())
			{
				var partition = GetPartition(uow, _partitionKeyToUse);
				if (partition == null || partition.Account == null) return new List<AccountEmailModel>();
				return partition.Account.xpoAccountEmails.ToList().ConvertAll(x => new AccountEmailModel() { ID = x.accountemailid, email = x.email, notes = x.notes });
			}
		}
	}

	public void DeleteAlarmCodeEmail(long id)
	{
		DeleteObject<xpoAlarmCodeEmail>(id);
	}

	public void EditAlarmCodeEmail(long id, byte sendevent, bool sendserviceorder)
	{
		using (var uow = NewUnitOfWork())
		{
			var email = uow.GetObjectByKey<xpoAlarmCodeEmail>(id);
			email.sendevent = sendevent;
			email.sendserviceorder = sendserviceorder;
			uow.CommitChanges();
		}
	}

	/// <summary>
	/// Each model's ID names the account e-mail to add to the code.
	/// </summary>
	public static void AddEmail(long alarmcodeid, ACEmailWithEventList emails)
	{
		foreach (var e in emails) _emailsToAdd.Add(new KeyValuePair<long, AlarmCodeEmailModel>(alarmcodeid, e));
	}

	/// <summary>
	/// Each model's ID names the code's e-mail entry to remove (-1: one not saved yet).
	/// </summary>
	public static void RemoveEmail(long alarmcodeid, ACEmailWithEventList emails)
	{
		foreach (var e in emails)
		{
			if (e.Id == -1) _emailsToAdd.RemoveAll(a => a.Key == alarmcodeid && a.Value.email == e.email);
			else _emailsToRemove.Add(e.Id);
		}
	}

	public static void ApplyEmailsChanges()
	{
		using (var uow = NewUnitOfWork())
		{
			foreach (var e in _emailsToAdd)
			{
				var email = (xpoAlarmCodeEmail)uow.CreateXpoObjectInstance<xpoAlarmCodeEmail>();
				email.AlarmCode = uow.GetObjectByKey<xpoAlarmCode>(e.Key);
				email.AccountEmail = uow.GetObjectByKey<xpoAccountEmail>(e.Value.Id);
				email.sendevent = e.Value.sendevent;
				email.sendserviceorder = e.Value.sendserviceorder;
			}
			foreach (var e in _emailsToRemove)
			{
				var email = uow.GetObjectByKey<xpoAlarmCodeEmail>(e);
				if (email != null) uow.Delete(email);
			}
			uow.CommitChanges();
		}
		_emailsToAdd.Clear();
		_emailsToRemove.Clear();
	}
	#endregion

	#region Sms
	public IEnumerable<AlarmCodeSmsModel> Sms
	{
		get { using (var uow = NewUnitOfWork()) return uow.AlarmCodeSmsRepository.GetViewModels(Id); }
	}

	public static IEnumerable<SmsGatewayModel> SmsGateways
	{
		get { using (var uow = NewUnitOfWork()) return uow.SmsGatewayRepository.GetViewModels(null).ToList(); }
	}

	public void DeleteAlarmCodeSms(AlarmCodeSmsModel sms)
	{
		DeleteObject<xpoAlarmCodeSms>(sms.Id);
	}

	public void EditAlarmCodeSms(AlarmCodeSmsModel sms)
	{
		using (var uow = NewUnitOfWork())
		{
			var stored = uow.GetObjectByKey<xpoAlarmCodeSms>(sms.Id);
			stored.destinations = sms.destinations;
			stored.notes = sms.notes;
			stored.SmsGateway = uow.GetObjectByKey<xpoSmsGateway>(sms.smsgatewayid);
			uow.CommitChanges();
		}
	}

	public void AddSms(ACSmsWithEventList sms)
	{
		foreach (var s in sms) _smsToAdd.Add(new KeyValuePair<long, AlarmCodeSmsModel>(Id, s));
	}

	/// <summary>
	/// Each model's Id names the code's SMS entry to remove (-1: one not saved yet).
	/// </summary>
	public void RemoveSms(ACSmsWithEventList sms)
	{
		foreach (var s in sms)
		{
			if (s.Id == -1) _smsToAdd.RemoveAll(a => a.Key == Id && a.Value.destinations == s.destinations);
			else _smsToRemove.Add(s.Id);
		}
	}

	public static void ApplySmsChanges()
	{
		using (var uow = NewUnitOfWork())
		{
			foreach (var s in _smsToAdd)
			{
				var sms = (xpoAlarmCodeSms)uow.CreateXpoObjectInstance<xpoAlarmCodeSms>();
				sms.AlarmCode = uow.GetObjectByKey<xpoAlarmCode>(s.Key);
				sms.destinations = s.Value.destinations;
				sms.notes = s.Value.notes;
				sms.SmsGateway = uow.GetObjectByKey<xpoSmsGateway>(s.Value.smsgatewayid);
			}
			foreach (var s in _smsToRemove)
			{
				var sms = uow.GetObjectByKey<xpoAlarmCodeSms>(s);
				if (sms != null) uow.Delete(sms);
			}
			uow.CommitChanges();
		}
		_smsToAdd.Clear();
		_smsToRemove.Clear();
	}
	#endregion

	#region Push
	public IEnumerable<AlarmCodePushModel> PushNotifications
	{
		get
		{
			using (var uow = NewUnitOfWork())
				return uow.GetObjects<xpoAlarmCodePushNotification>(new BinaryOperator("AlarmCode", Id)).Select(p => { var m = new AlarmCodePushModel(); m.InvokeClone(p); m.Id = p.pushnotificationid; return m; }).ToList();
		}
	}

	/// <summary>
	/// The users of the screen partition, who may receive the code's push notifications.
	/// </summary>
	public static IEnumerable<AlarmCodePushModel> PartitionUsers
	{
		get
		{
			using (var uow = NewUnitOfWork())
				return uow.GetObjects<xpoUser>(new BinaryOperator("Partition", GetPartition(uow, _partitionKeyToUse))).Select(u => new AlarmCodePushModel { userId = u.userid, firstname = u.firstname, lastname = u.lastname }).ToList();
		}
	}

	public void DeleteAlarmCodePush(AlarmCodePushModel push)
	{
		DeleteObject<xpoAlarmCodePushNotification>(push.Id);
	}

	public static void AddPush(long alarmcodeid, List<AlarmCodePushModel> users)
	{
		foreach (var u in users) _pushToAdd.Add(new KeyValuePair<long, AlarmCodePushModel>(alarmcodeid, u));
	}

	/// <summary>
	/// Each model's ID names the code's push entry to remove (-1: one not saved yet).
	/// </summary>
	public static void RemovePush(List<AlarmCodePushModel> users)
	{
		foreach (var u in users)
		{
			if (u.Id == -1) _pushToAdd.RemoveAll(a => a.Value.userId == u.userId);
			else _pushToRemove.Add(u.Id);
		}
	}

	public static void ApplyPushChanges()
	{
		using (var uow = NewUnitOfWork())
		{
			foreach (var u in _pushToAdd)
			{
				var push = (xpoAlarmCodePushNotification)uow.CreateXpoObjectInstance<xpoAlarmCodePushNotification>();
				push.AlarmCode = uow.GetObjectByKey<xpoAlarmCode>(u.Key);
				push.User = uow.GetObjectByKey<xpoUser>(u.Value.userId);
			}
			foreach (var u in _pushToRemove)
			{
				var push = uow.GetObjectByKey<xpoAlarmCodePushNotification>(u);
				if (push != null) uow.Delete(push);
			}
			uow.CommitChanges();
		}
		_pushToAdd.Clear();
		_pushToRemove.Clear();
	}
	#endregion
}

