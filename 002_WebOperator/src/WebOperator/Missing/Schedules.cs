using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using DevExpress.Xpo;
using QuariNex.DevUtils;
using QuariNex.XpoData.Elnenix;

namespace WebOperator
{
	public partial class ScheduleModel
	{
		public ScheduleModel() { }

		/// <summary>
		/// A model for the schedule of the given scheduled alarm, its events expanded by the caller.
		/// </summary>
		public ScheduleModel(long id)
		{
			Id = id;
		}

		/// <summary>
		/// The schedule's time slots laid out on calendar days.
		/// </summary>
		public List<ScheduleEvent> events { get; } = new List<ScheduleEvent>();

		/// <summary>
		/// The kind of day the schedule's active detection is set for ("All" or a day's name).
		/// </summary>
		public string daytype { get; set; }

		public bool IsAutoDetecting { get; set; }
	}

	/// <summary>
	/// One time slot of a scheduled alarm on a calendar day.
	/// </summary>
	public class ScheduleEvent
	{
		public ScheduleEvent(long id, long timeslotid, long scheduleid, DateTime start, DateTime end, bool allday)
		{
			this.id = id;
			this.timeslotid = timeslotid;
			this.scheduleid = scheduleid;
			this.start = start;
			this.end = end;
			this.allday = allday;
		}

		public long id { get; set; }
		public long timeslotid { get; set; }
		public long scheduleid { get; set; }
		public DateTime start { get; set; }
		public DateTime end { get; set; }
		public bool allday { get; set; }
	}
}

namespace QuariNex.DevUtils
{
	/// <summary>
	/// A named parameter of a stored procedure call.
	/// </summary>
	public class ParameterValue
	{
		public string Name { get; set; }
		public object Value { get; set; }
	}
}

namespace QuariNex.BusinessRules
{
	/// <summary>
	/// A rule a record breaks, by its description.
	/// </summary>
	public class BrokenRule
	{
		public string RuleInfo { get; set; }
	}

	/// <summary>
	/// The business rules a repository checks a record against before it is saved; the rules broken
	/// by the last check are kept.
	/// </summary>
	public class BusinessRuleSet
	{
		readonly List<Func<object, string>> rules = new List<Func<object, string>>();
		readonly List<BrokenRule> broken = new List<BrokenRule>();

		public bool isValid(object graph)
		{
			broken.Clear();
			foreach (var rule in rules)
			{
				var info = rule(graph);
				if (info != null)
					broken.Add(new BrokenRule() { RuleInfo = info });
			}
			return broken.Count == 0;
		}

		public IEnumerable<BrokenRule> BeokenRules()
		{
			return broken;
		}

		public IEnumerable<string> BeokenRulesInfo()
		{
			return broken.Select(r => r.RuleInfo);
		}
	}
}

namespace WebOperator.DAL
{
	public abstract partial class BaseRepository<T, U>
	{
		/// <summary>
		/// Copies the model's values into the record; true when the record was given.
		/// </summary>
		protected bool SetBaseModelPropertyValues(T graph, U viewModel)
		{
			if (graph == null) return false;
			viewModel.UpdateXpo(graph);
			return true;
		}
	}

	public partial class ScheduleRepository
	{
		QuariNex.BusinessRules.BusinessRuleSet businessRules = new QuariNex.BusinessRules.BusinessRuleSet();
		protected QuariNex.BusinessRules.BusinessRuleSet BusinessRules { get { return businessRules; } }
	}

	public static class RepositoryExtensions
	{
		/// <summary>
		/// A new record of the persistent class T in the session.
		/// </summary>
		public static object CreateXpoObjectInstance<T>(this DevExpress.Xpo.Session session)
		{
			return session.GetClassInfo(typeof(T)).CreateNewObject(session);
		}

		/// <summary>
		/// Calls the stored procedure with the named parameters; the timeout (seconds, 0: the
		/// connection's) is the connection's own here.
		/// </summary>
		public static int ExecuteProcedureNonQuery<T, U>(this BaseRepository<T, U> repository, DevExpress.Xpo.Session session, string procedure, int timeout, List<ParameterValue> parameters)
			where T : XPBaseObject where U : _BaseModel<T>
		{
			var names = parameters.Select(p => p.Name.TrimStart('@')).ToArray();
			var sql = "CALL " + procedure + "(" + string.Join(", ", names.Select(n => "@" + n)) + ")";
			return session.ExecuteNonQuery(sql, names, parameters.Select(p => p.Value).ToArray());
		}

		/// <summary>
		/// The schedule as the site's view model, with its key.
		/// </summary>
		public static ScheduleModel Select0(this xpoSchedule schedule)
		{
			var vm = new ScheduleModel();
			vm.InvokeClone(schedule);
			vm.Id = schedule.scheduleid;
			return vm;
		}

		/// <summary>
		/// Links the schedule to the partition (once).
		/// </summary>
		public static void SetPartition(this xpoSchedule schedule, xpoPartition partition)
		{
			if (schedule.PartitionSchedules.Any(ps => ps.Partition == partition))
				return;
			schedule.PartitionSchedules.Add(new xpoPartitionSchedule(schedule.Session) { Partition = partition });
		}
	}
}

namespace Schedule
{
	using WebOperator.DAL;

	/// <summary>
	/// One time slot of a schedule: when it starts (its weekday and time of day count) and how long it
	/// lasts, in seconds.
	/// </summary>
	public interface ITimeslot
	{
		long TimeslotId { get; set; }
		DateTime Start { get; set; }
		uint Duration { get; set; }
	}

	public class Timeslot : ITimeslot
	{
		public long TimeslotId { get; set; }
		public DateTime Start { get; set; }
		public uint Duration { get; set; }
	}

	/// <summary>
	/// A schedule of a partition as the schedule screens show and edit it.
	/// </summary>
	public class Schedule
	{
		public long ScheduleId { get; set; }
		public string ScheduleName { get; set; }
		public string ScheduleDescription { get; set; }
		public string PartitionKey { get; set; }
		public ITimeslot[] Timeslots { get; set; }

		internal static Schedule From(xpoSchedule s, string partitionkey)
		{
			return new Schedule()
			{
				ScheduleId = s.scheduleid,
				ScheduleName = s.name,
				ScheduleDescription = s.notes,
				PartitionKey = partitionkey,
				Timeslots = s.Timeslots.OrderBy(t => t.start).Select(t => (ITimeslot)new Timeslot() { TimeslotId = t.timeslotid, Start = t.start, Duration = t.duration }).ToArray()
			};
		}
	}

	/// <summary>
	/// The model of the schedule info and scheduler views.
	/// </summary>
	public class ScheduleViewMode
	{
		public Schedule Schedule { get; set; }
	}

	/// <summary>
	/// The schedules of the partitions (linked through partition_schedules), read and written in
	/// their own unit of work on the site's data layer. The partition key is the partition's id.
	/// </summary>
	public static class ScheduleStore
	{
		internal static xpoPartition FindPartition(Session uow, string partitionkey)
		{
			long id;
			return long.TryParse(partitionkey, out id) ? uow.GetObjectByKey<xpoPartition>(id) : null;
		}

		internal static xpoSchedule FindSchedule(Session uow, long scheduleid, string partitionkey)
		{
			var schedule = uow.GetObjectByKey<xpoSchedule>(scheduleid);
			if (schedule == null || !schedule.PartitionSchedules.Any(ps => ps.Partition != null && ps.Partition.partitionid.ToString() == partitionkey))
				return null;
			return schedule;
		}

		public static List<Schedule> GetAll(string partitionkey)
		{
			using (var uow = new UnitOfWork())
			{
				var partition = FindPartition(uow, partitionkey);
				if (partition == null) return new List<Schedule>();
				return partition.PartitionSchedules.Where(ps => ps.Schedule != null).Select(ps => Schedule.From(ps.Schedule, partitionkey))
					.OrderBy(s => s.ScheduleName).ToList();
			}
		}

		/// <summary>
		/// The schedule with its time slots, under the first partition it is linked to; an empty one
		/// (no partition, no time slots) when there is none, as for a new schedule.
		/// </summary>
		public static Schedule RetrieveScheduleInfoByScheduleId(long scheduleid)
		{
			using (var uow = new UnitOfWork())
			{
				var s = uow.GetObjectByKey<xpoSchedule>(scheduleid);
				if (s == null) return new Schedule() { ScheduleId = scheduleid, Timeslots = new ITimeslot[0] };
				var link = s.PartitionSchedules.FirstOrDefault(ps => ps.Partition != null);
				return Schedule.From(s, link == null ? null : link.Partition.partitionid.ToString());
			}
		}

		/// <summary>
		/// The partition's schedule with this id; null when the partition has none.
		/// </summary>
		public static Schedule RetrieveByScheduleId(long scheduleid, string partitionkey)
		{
			using (var uow = new UnitOfWork())
			{
				var s = FindSchedule(uow, scheduleid, partitionkey);
				return s == null ? null : Schedule.From(s, partitionkey);
			}
		}

		/// <summary>
		/// Stores a new schedule for the partition and gives it its id.
		/// </summary>
		public static void InsertSchedule(Schedule schedule)
		{
			using (var uow = new UnitOfWork())
			{
				var partition = FindPartition(uow, schedule.PartitionKey);
				if (partition == null) throw new ArgumentException("No partition " + schedule.PartitionKey);
				var s = (xpoSchedule)uow.CreateXpoObjectInstance<xpoSchedule>();
				s.name = schedule.ScheduleName;
				s.notes = schedule.ScheduleDescription;
				uow.Save(s);
				s.SetPartition(partition);
				uow.CommitChanges();
				schedule.ScheduleId = s.scheduleid;
			}
		}

		public static void UpdateSchedule(Schedule schedule)
		{
			using (var uow = new UnitOfWork())
			{
				var s = FindSchedule(uow, schedule.ScheduleId, schedule.PartitionKey);
				if (s == null) return;
				s.name = schedule.ScheduleName;
				s.notes = schedule.ScheduleDescription;
				uow.Save(s);
				uow.CommitChanges();
			}
		}
	}
}

namespace WebOperator
{
	using Schedule;
	using WebOperator.DAL;
	using WebOperator.Security.Profiles;

	public partial class Global
	{
		/// <summary>
		/// The partitions' settings as the schedule and option screens read them, loaded afresh.
		/// </summary>
		public static PartitionsSettings Settings { get { return new PartitionsSettings(); } }
	}

	public class PartitionsSettings
	{
		List<PartitionSettings> partitions;

		/// <summary>
		/// Every partition, with the flags of its settings row (none: all off).
		/// </summary>
		public List<PartitionSettings> Partitions
		{
			get
			{
				if (partitions == null)
					using (var uow = new UnitOfWork())
					{
						var rows = uow.Query<xpoPartitionWebSettings>().ToList();
						partitions = uow.Query<xpoPartition>().ToList().Select(p => new PartitionSettings(p, rows.FirstOrDefault(r => r.Partition == p))).ToList();
					}
				return partitions;
			}
		}
	}

	/// <summary>
	/// The web operator site's settings of one partition: the dial plans it may use and whether its
	/// operators get the call panel (the "max calls" option).
	/// </summary>
	[Persistent("weboperatorpartitionsettings")]
	public class xpoPartitionWebSettings : XPCustomObject
	{
		public xpoPartitionWebSettings(DevExpress.Xpo.Session session) : base(session) { }

		[Key(true)]
		public long id { get; set; }

		[Persistent("partition_")]
		public xpoPartition Partition { get; set; }

		public bool allowdp1 { get; set; }
		public bool allowdp2 { get; set; }
		public bool allowdp3 { get; set; }
		public bool panelettes { get; set; }
	}

	public class PartitionSettings
	{
		public PartitionSettings(xpoPartition partition, xpoPartitionWebSettings settings)
		{
			IdPartition = partition.partitionid.ToString();
			Name = partition.partitionname;
			var now = DateTime.Now;
			IsActive = !(partition.disablestart.HasValue && partition.disablestart <= now && (!partition.disableend.HasValue || partition.disableend > now));
			if (settings != null)
			{
				ALLOW_DP1 = settings.allowdp1;
				ALLOW_DP2 = settings.allowdp2;
				ALLOW_DP3 = settings.allowdp3;
				PANELETTES = settings.panelettes;
			}
		}

		public string IdPartition { get; private set; }
		public string Name { get; private set; }
		public bool IsActive { get; private set; }
		public bool ALLOW_DP1 { get; private set; }
		public bool ALLOW_DP2 { get; private set; }
		public bool ALLOW_DP3 { get; private set; }
		public bool PANELETTES { get; private set; }

		/// <summary>
		/// Deletes the partition's schedule (its time slots and links go with it).
		/// </summary>
		public void DeleteSchedule(long scheduleid)
		{
			using (var uow = new UnitOfWork())
			{
				var s = ScheduleStore.FindSchedule(uow, scheduleid, IdPartition);
				if (s == null) return;
				s.Delete();
				uow.CommitChanges();
			}
		}

		/// <summary>
		/// Replaces the schedule's time slots with the modified ones the scheduler posted (a JSON list
		/// of { Start, Duration }); false when there are none or the partition has no such schedule.
		/// </summary>
		public bool UpdateScheduleTimeslots(long scheduleid, object modifiedTimeslots)
		{
			var json = modifiedTimeslots as string;
			if (string.IsNullOrEmpty(json)) return false;
			List<Timeslot> timeslots;
			try
			{
				timeslots = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<List<Timeslot>>(json);
			}
			catch (ArgumentException)
			{
				return false;
			}
			catch (InvalidOperationException)
			{
				return false;
			}
			using (var uow = new UnitOfWork())
			{
				var s = ScheduleStore.FindSchedule(uow, scheduleid, IdPartition);
				if (s == null || timeslots == null) return false;
				foreach (var t in s.Timeslots.ToList())
					t.Delete();
				foreach (var t in timeslots)
				{
					var slot = (xpoTimeslot)uow.CreateXpoObjectInstance<xpoTimeslot>();
					slot.start = t.Start;
					slot.duration = t.Duration;
					slot.Schedule = s;
					uow.Save(slot);
				}
				uow.CommitChanges();
				return true;
			}
		}

		/// <summary>
		/// The schedule's timing as drawn on the timeline picture is taken: success when the partition
		/// has the schedule, Profiles_Modify_Error_5 when it has not.
		/// </summary>
		public string UpdateScheduleTimingOnTimelinePic(global::Schedule.Schedule schedule)
		{
			using (var uow = new UnitOfWork())
				return ScheduleStore.FindSchedule(uow, schedule.ScheduleId, IdPartition) == null
					? ProfilesStrings.Profiles_Modify_Error_5 : ProfilesStrings.Profiles_Modify_Succ_2;
		}

		/// <summary>
		/// The timing of a schedule not stored yet: there is none to update.
		/// </summary>
		public string UpdateScheduleTiming(global::Schedule.Schedule schedule)
		{
			return schedule.ScheduleId == 0 ? ProfilesStrings.Profiles_Modify_Error_5 : UpdateScheduleTimingOnTimelinePic(schedule);
		}
	}
}

namespace WebOperator.Security.Profiles
{
	/// <summary>Messages of the profile (schedule) edits.</summary>
	public class ProfilesStrings
	{
		public static string Profiles_Insert_Error_2 { get { return "Only a system user may add a schedule."; } }
		public static string Profiles_Update_Error_2 { get { return "Only a system user may change a schedule."; } }
		public static string Profiles_Modify_Error_2 { get { return "The schedule's time slots could not be changed."; } }
		public static string Profiles_Modify_Error_3 { get { return "The time slots are not valid."; } }
		public static string Profiles_Modify_Error_5 { get { return "The schedule was not found."; } }
		public static string Profiles_Modify_Succ_2 { get { return "The schedule was saved."; } }
	}
}

namespace WebOperator.Resources
{
	/// <summary>Messages of the schedules screen.</summary>
	public class SchedulesStrings
	{
		public static string Schedules_Update_Error_2 { get { return "The schedule could not be saved."; } }
	}
}

namespace WebOperatorDatalib
{
	using QuariNex.XpoData.Elnenix;
	using WebOperator.Security.Accounts;

	/// <summary>
	/// The web account of an operator: its login (the operator's number), its kind (system, admin of
	/// a partition, or operator), how it authenticates, and its options. Its password and language are
	/// the operator's own.
	/// </summary>
	[Persistent("weboperatorusers")]
	public class WebOperatorUser : XPCustomObject
	{
		public const int WO_USR_SYSTEM = 1;
		public const int WO_USR_ADMIN = 2;
		public const int WO_USR_OPERATOR = 3;

		public WebOperatorUser(DevExpress.Xpo.Session session) : base(session) { }

		[Key(true)]
		public long Oid { get; set; }

		public string Ws_login { get; set; }

		public int Type { get; set; }

		[Persistent("operatorid")]
		public xpoOperator Operator { get; set; }

		/// <summary>
		/// The partition a partition admin looks after.
		/// </summary>
		[Persistent("partition_")]
		public xpoPartition Partition { get; set; }

		public int AuthenticationProvider { get; set; }

		/// <summary>
		/// The state of the password (0: valid).
		/// </summary>
		public int State { get; set; }

		public DateTime? PasswordExpiration { get; set; }

		public bool AudioAlarmsEnabled { get; set; }

		public int MaxCallsNotified { get; set; }

		public string PasswordChangedBy { get; set; }

		public DateTime? PasswordChanged { get; set; }

		[NonPersistent]
		public int ExpirationPasswordDaysRemaining
		{
			get { return PasswordExpiration.HasValue ? (int)Math.Ceiling((PasswordExpiration.Value - DateTime.Now).TotalDays) : 0; }
		}

		[NonPersistent]
		public WebOperatorUserProfile Profile { get { return new WebOperatorUserProfile() { Accounts_WEB_AudioAlarmsEnabled = AudioAlarmsEnabled }; } }

		/// <summary>
		/// The operator's password, as the login compares it.
		/// </summary>
		[NonPersistent]
		public string Ws_Password { get { return Operator == null ? null : Operator.password; } }

		public string Encode(string password)
		{
			return password;
		}

		/// <summary>
		/// Sets the operator's password; an empty text (or an account without operator) when it was
		/// changed, else the reason why not.
		/// </summary>
		public string ChangePassword(string password, string changedBy)
		{
			if (Operator == null || string.IsNullOrEmpty(password))
				return WebOperator.Resources.OptionsPasswordStrings.OptionsPanelPasswordLabelError_4;
			Operator.password = password;
			Operator.Save();
			PasswordChanged = DateTime.Now;
			PasswordChangedBy = changedBy;
			Save();
			return "";
		}

		public int GetOptionsMaxCalls()
		{
			return MaxCallsNotified;
		}

		public void SetMaxCallsNotified(int maxCalls)
		{
			MaxCallsNotified = maxCalls;
			Save();
		}

		public string GetLanguage()
		{
			return Operator == null ? null : Operator.weboperatorlanguage;
		}

		public void SetLanguage(string language)
		{
			if (Operator == null) return;
			Operator.weboperatorlanguage = language;
			Operator.Save();
		}
	}

	public class WebOperatorUserProfile
	{
		public bool Accounts_WEB_AudioAlarmsEnabled { get; set; }
	}

	/// <summary>
	/// The time slots a user saved, with the picture of the schedule's timeline written for them.
	/// </summary>
	public class UserTimeslot
	{
		public UserTimeslot(string login, string filePath, string folderPath, string fileName, string timeslots)
		{
			Login = login;
			FilePath = filePath;
			FolderPath = folderPath;
			FileName = fileName;
			Timeslots = timeslots;
		}

		public string Login { get; private set; }
		public string FilePath { get; private set; }
		public string FolderPath { get; private set; }
		public string FileName { get; private set; }
		public string Timeslots { get; private set; }
	}

	/// <summary>
	/// One saved entry of a user's time slot history.
	/// </summary>
	[Persistent("weboperatortimeslothistory")]
	public class UserTimeslotHistory : XPCustomObject
	{
		public UserTimeslotHistory(DevExpress.Xpo.Session session) : base(session) { }

		[Key(true)]
		public long Oid { get; set; }

		[Persistent("userid")]
		public WebOperatorUser User { get; set; }

		public DateTime Saved { get; set; }
		public string FolderPath { get; set; }
		public string FileName { get; set; }

		[Size(SizeAttribute.Unlimited)]
		public string Timeslots { get; set; }
	}

	public static class WebOperatorPreference
	{
		/// <summary>
		/// Stores the user's saved time slots and their picture's place; false when the history could
		/// not be written.
		/// </summary>
		public static bool SaveUserTimeslotsHistory(UnitOfWork uow, WebOperatorUser user, UserTimeslot timeslots)
		{
			try
			{
				new UserTimeslotHistory(uow)
				{
					User = user,
					Saved = DateTime.Now,
					FolderPath = timeslots.FolderPath,
					FileName = timeslots.FileName,
					Timeslots = timeslots.Timeslots
				}.Save();
				uow.CommitChanges();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}

	/// <summary>
	/// A call group of the dial plan; its time schedules point at schedule headers.
	/// </summary>
	[Persistent("workgroups")]
	public class WorkGroup : XPCustomObject
	{
		public WorkGroup(DevExpress.Xpo.Session session) : base(session) { }

		[Key(true)]
		public long id { get; set; }
		public long? time_sched { get; set; }
		public long? max_time_sched { get; set; }
	}

	/// <summary>
	/// The dial plan's header of a schedule.
	/// </summary>
	[Persistent("schedule_header")]
	public class ScheduleHeader : XPCustomObject
	{
		public ScheduleHeader(DevExpress.Xpo.Session session) : base(session) { }

		[Key(true)]
		public long id { get; set; }
		public long scheduleid { get; set; }
	}

	public static class SessionQueries
	{
		/// <summary>
		/// Runs a query whose first value is a truth value (e.g. SELECT EXISTS(...)). The given text
		/// quotes names MySQL's way (`name`): PostgreSQL's quotes (") are put in their place.
		/// </summary>
		public static void ExecuteQuery(this DevExpress.Xpo.Session session, string sql, out bool result)
		{
			var data = session.ExecuteQuery(sql.Replace('`', '"'));
			var rows = data.ResultSet[0].Rows;
			result = rows.Length > 0 && Convert.ToBoolean(rows[0].Values[0]);
		}
	}
}

namespace WebOperator.Security.Accounts
{
	/// <summary>How a web account authenticates: by the site's own password, or elsewhere.</summary>
	public static class AccountManager
	{
		public const int AUTH_SYSTEM = 0;
		public const int AUTH_EXTERNAL = 1;
	}
}

namespace WebOperator.Resources
{
	/// <summary>Texts of the options panel's password part.</summary>
	public class OptionsPasswordStrings
	{
		public static string OptionsPanelPasswordLabelTomorrow { get { return "Your password expires tomorrow."; } }
		public static string OptionsPanelPasswordLabelRemainingDays_1 { get { return "Your password expires in "; } }
		public static string OptionsPanelPasswordLabelRemainingDays_2 { get { return " days."; } }
		public static string OptionsPanelPasswordLabelError_2 { get { return "The old password is missing."; } }
		public static string OptionsPanelPasswordLabelError_3 { get { return "The new password is the same as the old one."; } }
		public static string OptionsPanelPasswordLabelError_4 { get { return "The password could not be changed."; } }
	}
}

namespace WebOperatorDatalib
{
	public enum CallDirection
	{
		Incoming = 0,
		Outgoing = 1
	}

	/// <summary>
	/// A call direction of the call reports, with the kinds of call reported under it.
	/// </summary>
	[Persistent("reportcalldirections")]
	public class ReportCallDirection : XPCustomObject
	{
		public ReportCallDirection(DevExpress.Xpo.Session session) : base(session) { }

		[Key(true)]
		public long Oid { get; set; }

		public int Direction { get; set; }

		[Association("ReportDirectionReferencesReportCallDirection")]
		public XPCollection<ReportDirection> ReportDirections { get { return GetCollection<ReportDirection>("ReportDirections"); } }
	}

	/// <summary>
	/// A kind of call (e.g. transferred calls) that the reports may count as an inbound call.
	/// </summary>
	[Persistent("reportdirections")]
	public class ReportDirection : XPCustomObject
	{
		public ReportDirection(DevExpress.Xpo.Session session) : base(session) { }

		[Key(true)]
		public long Oid { get; set; }

		public string Name { get; set; }

		[Persistent("calldirectionid")]
		[Association("ReportDirectionReferencesReportCallDirection")]
		public ReportCallDirection CallDirection { get; set; }
	}

	/// <summary>
	/// A report setting of a user, by key.
	/// </summary>
	[Persistent("reportoptions")]
	public class ReportOption : XPCustomObject
	{
		public ReportOption(DevExpress.Xpo.Session session) : base(session) { }

		public ReportOption(DevExpress.Xpo.Session session, WebOperatorUser user, Keys key) : base(session)
		{
			Login = user == null ? null : user.Ws_login;
			Key = key.Key;
		}

		[Key(true)]
		public long Oid { get; set; }

		public string Login { get; set; }

		public string Key { get; set; }

		public string Description { get; set; }

		public string Value { get; set; }

		public class Keys
		{
			public static readonly Keys CALLS_AGENT_PERFORMANCE = new Keys("CALLS_AGENT_PERFORMANCE");
			public static readonly Keys CALLS_REPORT_AS_INBOUND = new Keys("CALLS_REPORT_AS_INBOUND");

			public Keys(string key)
			{
				Key = key;
			}

			public string Key { get; private set; }

			public string Description
			{
				get
				{
					switch (Key)
					{
						case "CALLS_AGENT_PERFORMANCE": return "Include my calls in the agent performance report";
						case "CALLS_REPORT_AS_INBOUND": return "Calls reported as inbound calls";
						default: return Key;
					}
				}
			}

			/// <summary>
			/// The user's option with this key, created when it has none.
			/// </summary>
			internal ReportOption For(UnitOfWork uow, string login)
			{
				var key = Key;
				var option = uow.Query<ReportOption>().Where(o => o.Key == key && o.Login == login).FirstOrDefault();
				return option ?? new ReportOption(uow) { Key = key, Login = login, Description = Description };
			}
		}
	}

	/// <summary>
	/// The kinds of call the user has counted as inbound calls in the call reports.
	/// </summary>
	public class ReportAsInboundCallModel
	{
		public ReportAsInboundCallModel() { }

		public ReportAsInboundCallModel(DevExpress.Xpo.Session uow, List<ReportDirection> directions, string login)
		{
			Login = login;
			Directions = directions.Select(d => new SelectListItem() { Value = d.Oid.ToString(), Text = d.Name }).ToList();
			var option = uow.Query<ReportOption>().Where(o => o.Key == ReportOption.Keys.CALLS_REPORT_AS_INBOUND.Key && o.Login == login).FirstOrDefault();
			Selected = option == null || string.IsNullOrEmpty(option.Value) ? new List<long>() : option.Value.Split(',').Select(long.Parse).ToList();
		}

		public string Login { get; set; }
		public List<SelectListItem> Directions { get; set; }
		public List<long> Selected { get; set; }

		public void UpdatePreference()
		{
			using (var uow = new UnitOfWork())
			{
				ReportOption.Keys.CALLS_REPORT_AS_INBOUND.For(uow, Login).Value = string.Join(",", Selected ?? new List<long>());
				uow.CommitChanges();
			}
		}
	}

	/// <summary>
	/// Whether the user's calls count in the agent performance report.
	/// </summary>
	public class ReportAgentPerformanceModel
	{
		public ReportAgentPerformanceModel() { }

		public ReportAgentPerformanceModel(DevExpress.Xpo.Session uow, ReportOption option, string login)
		{
			Login = login;
			Description = option.Description;
			Enabled = option.Value == "1";
		}

		public string Login { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; }

		public void UpdatePreference()
		{
			using (var uow = new UnitOfWork())
			{
				ReportOption.Keys.CALLS_AGENT_PERFORMANCE.For(uow, Login).Value = Enabled ? "1" : "0";
				uow.CommitChanges();
			}
		}
	}

	/// <summary>
	/// The company logo of the installation (the about record's), for the options panel's preview.
	/// </summary>
	public class CompanyLogoPreviewModel
	{
		public CompanyLogoPreviewModel(DevExpress.Xpo.Session uow)
		{
			var about = uow.Query<xpoAbout>().FirstOrDefault();
			companylogo = about == null ? null : about.companylogo;
		}

		public byte[] companylogo { get; private set; }

		public string Base64 { get { return companylogo == null ? null : Convert.ToBase64String(companylogo); } }
	}

	public class OptionsChangePasswordModel
	{
		public int AuthenticationProvider { get; set; }
		public int PasswordState { get; set; }
		public string ExpirationPasswordState { get; set; }

		[System.ComponentModel.DataAnnotations.Required]
		public string OldPasswordAccountUser { get; set; }

		[System.ComponentModel.DataAnnotations.Required]
		public string NewPasswordAccountUser { get; set; }
	}

	public class OptionsSettingsToneModel
	{
		public bool NotityNewCallState { get; set; }
		public bool SettingsProfilesContextWeb_AudioAlarmsEnabled { get; set; }
		public int NotifyShowMaxCalls { get; set; }
		public ReportAsInboundCallModel ReportAsInboundCallModel { get; set; }
		public ReportAgentPerformanceModel ReportAgentPerformanceModel { get; set; }
	}

	public class OptionsSettingsGeneralModel
	{
		public string SettingsGeneralLanguage { get; set; }
		public IEnumerable<WebOperator.PartitionSettings> PartitionsWithGlobalTimeSchedule { get; set; }
	}
}

public partial class OptionsModel
{
	public WebOperatorDatalib.OptionsChangePasswordModel OptionsChangePasswordModel { get; set; }
	public WebOperatorDatalib.OptionsSettingsToneModel OptionsSettingsToneModel { get; set; }
	public WebOperatorDatalib.OptionsSettingsGeneralModel OptionsSettingsGeneralModel { get; set; }
}

namespace WebOperator
{
	public partial class SiteSettings
	{
		/// <summary>
		/// The site's folder (its images are written under it).
		/// </summary>
		public string AppPath { get { return System.Web.HttpRuntime.AppDomainAppPath.TrimEnd('/', '\\'); } }
	}
}

namespace WebOperator.Session
{
	public partial class Login
	{
		/// <summary>
		/// Whether the operator is told of new calls during this login (the options panel's setting).
		/// </summary>
		public bool NotifyNewCallState { get; set; }
	}

	public partial class UserSession
	{
		/// <summary>
		/// The web account of the session: the logged-in operator's.
		/// </summary>
		public AccountDAO AccountDAO { get { return new AccountDAO(WebOpPrincipal); } }
	}

	public class AccountDAO
	{
		public AccountDAO(WebOpPrincipal principal)
		{
			Ws_AccessName = principal == null || principal.OperatorId == 0 ? null : principal.OperatorId.ToString();
		}

		/// <summary>
		/// The login of the account: the operator's number.
		/// </summary>
		public string Ws_AccessName { get; private set; }
	}
}

namespace WebOperator.Models
{
	using System.ComponentModel;

	/// <summary>
	/// Describes a form model without its key's second name (ID beside Id): MVC's model binding keys
	/// the properties by name regardless of case, and a model with both cannot be bound.
	/// </summary>
	public class BaseModelDescriptionProvider : TypeDescriptionProvider
	{
		public BaseModelDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(object))) { }

		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
		{
			return new Descriptor(base.GetTypeDescriptor(objectType, instance));
		}

		class Descriptor : CustomTypeDescriptor
		{
			public Descriptor(ICustomTypeDescriptor parent) : base(parent) { }

			static PropertyDescriptorCollection WithoutSecondKey(PropertyDescriptorCollection properties)
			{
				return new PropertyDescriptorCollection(properties.Cast<PropertyDescriptor>().Where(p => p.Name != "ID").ToArray(), true);
			}

			public override PropertyDescriptorCollection GetProperties() { return WithoutSecondKey(base.GetProperties()); }
			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) { return WithoutSecondKey(base.GetProperties(attributes)); }
		}
	}
}
