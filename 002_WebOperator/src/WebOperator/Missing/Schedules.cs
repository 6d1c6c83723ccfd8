using System;
using System.Collections.Generic;
using System.Linq;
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
