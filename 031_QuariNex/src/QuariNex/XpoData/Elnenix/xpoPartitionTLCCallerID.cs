/*
 * Maps caller IDs to the partition_tlccallerid table. Each row links one caller ID to its
 * partition and owns the alarms recorded against it.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent(@"partition_tlccallerid"), Indices("callerid")]
	public partial class xpoPartitionTLCCallerID : XPLiteObject
	{
		#region test
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
		#endregion test
		[Association("xpoPartitionTLCCallerIDsReferencesxpoPartition"), Persistent("partition_")]
		public xpoPartition Partition
		{
			get { return GetPropertyValue<xpoPartition>("Partition"); }
			set { SetPropertyValue<xpoPartition>("Partition", value); }
		}

		/// <summary>
		/// The unique index means a second row with the same caller ID is rejected by the database
		/// at commit.
		/// </summary>
		[Indexed(Name = "idx_partitioncallerid", Unique = true)]
		public string callerid
		{
			get { return GetPropertyValue<string>("callerid"); }
			set { SetPropertyValue<string>("callerid", value); }
		}

		[Key(true)]
		public long tlccallerid
		{
			get { return GetPropertyValue<long>("tlccallerid"); }
			set { SetPropertyValue<long>("tlccallerid", value); }
		}

		/// <summary>
		/// NonPersistent keeps this flag in memory only, so it resets to false whenever the object
		/// is loaded again.
		/// </summary>
		[NonPersistent]
		public bool np_select
		{
			get { return GetPropertyValue<bool>("np_select"); }
			set { SetPropertyValue<bool>("np_select", value); }
		}

		/// <summary>
		/// Aggregated, so deleting a caller ID row deletes its alarms as well.
		/// </summary>
		[Association("xpoTLCAlarmReferencesxpoPartitionTLCCallerID"), Aggregated]
		public XPCollection<xpoTLCAlarm> xpoTLCAlarms
		{
			get { return GetCollection<xpoTLCAlarm>("xpoTLCAlarms"); }
		}

	}

}
