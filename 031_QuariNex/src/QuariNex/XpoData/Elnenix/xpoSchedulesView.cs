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

		public long timeslotid_ { get; }

		public DateTime start_ { get; }

		public uint duration_ { get; }

		public long scheduleid_ { get; }

		public string name_ { get; }

		public byte scheduletype_ { get; }

		public string notes_ { get; }

		public byte[] thumbnail_ { get; }

		public bool shared_ { get; }

		public long origin_ { get; }

		public bool allowopenclose_ { get; }

		public bool synchronized_ { get; }

		public long alarmcodeid_ { get; }

		public string code { get; }

		public byte codetype_ { get; }


		/// <summary>
		/// There are two references to xpoPartition, stored in columns partitiona_ and partition_
		/// and kept apart by their column names.
		/// </summary>
		[Persistent("partitiona_")]
		public xpoPartition Partitiona { get; set; }

		public long armscheduleid_ { get; }

		public long disarmscheduleid_ { get; }

		public long enableddetectionscheduleid_ { get; }

		public xpoPartitionInstallation PartitionInstallation { get; }

		public xpoAccountGroup AccountGroup { get; }

		public string phonenumbernotes_ { get; }

		public string phonenumber { get; }

		public string extension_ { get; }


		[Persistent("partition_")]
		public xpoPartition Partition { get; set; }

		public double dayofweek_ { get; }

		public DateTime timeofday_ { get; }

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
