using System;
using System.Diagnostics;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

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
