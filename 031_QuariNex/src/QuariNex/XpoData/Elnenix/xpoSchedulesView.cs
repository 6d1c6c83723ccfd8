/*
 * Maps the schedulesview source, which flattens time slots, schedules, alarm codes, partitions and
 * phone data into one row each. Most members are get-only, so only the two partition references
 * can be assigned. XPObject supplies its own integer key.
 */
using System;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent("schedulesview")]
	public class xpoSchedulesView : XPObject
	{
		public override void AfterConstruction()
		{
		}



		#region Fields

		[Persistent] public long timeslotid_ { get; private set; }

		[Persistent] public DateTime start_ { get; private set; }

		[Persistent] public uint duration_ { get; private set; }

		[Persistent] public long scheduleid_ { get; private set; }

		[Persistent] public string name_ { get; private set; }

		[Persistent] public byte scheduletype_ { get; private set; }

		[Persistent] public string notes_ { get; private set; }

		[Persistent] public byte[] thumbnail_ { get; private set; }

		[Persistent] public bool shared_ { get; private set; }

		[Persistent] public long origin_ { get; private set; }

		[Persistent] public bool allowopenclose_ { get; private set; }

		[Persistent] public bool synchronized_ { get; private set; }

		[Persistent] public long alarmcodeid_ { get; private set; }

		[Persistent] public string code { get; private set; }

		[Persistent] public byte codetype_ { get; private set; }


		/// <summary>
		/// There are two references to xpoPartition, stored in columns partitiona_ and partition_
		/// and kept apart by their column names.
		/// </summary>
		[Persistent("partitiona_")]
		public xpoPartition Partitiona { get; set; }

		[Persistent] public long armscheduleid_ { get; private set; }

		[Persistent] public long disarmscheduleid_ { get; private set; }

		[Persistent] public long enableddetectionscheduleid_ { get; private set; }

		[Persistent] public xpoPartitionInstallation PartitionInstallation { get; private set; }

		[Persistent] public xpoAccountGroup AccountGroup { get; private set; }

		[Persistent] public string phonenumbernotes_ { get; private set; }

		[Persistent] public string phonenumber { get; private set; }

		[Persistent] public string extension_ { get; private set; }


		[Persistent("partition_")]
		public xpoPartition Partition { get; set; }

		[Persistent] public double dayofweek_ { get; private set; }

		[Persistent] public DateTime timeofday_ { get; private set; }

		/// <summary>
		/// Turns a database null into null and anything else into its string form; for example,
		/// DBNull.Value gives null and 42 gives "42".
		/// </summary>
		private object ToStringOrNull(object value)
		{
			if (!Convert.IsDBNull(value)) {
				return Convert.ToString(value);
			}
			return null;
		}
		#endregion Fields
	}
}
