/*
 * Maps a numbered zone of a partition to the partition_zones table. Each zone links to its
 * partition and optionally to an attachment, and it carries an optional disableuntil timestamp.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent(@"partition_zones")]
	public partial class xpoPartitionZone : XPCustomObject
	{
		#region test
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
		#endregion test
		[Key(true)]
		public long partitionzoneid
		{
			get { return GetPropertyValue<long>("partitionzoneid"); }
			set { SetPropertyValue<long>("partitionzoneid", value); }
		}

		/// <summary>
		/// Zone numbers are held as text of at most ten characters, so ordering by this column is
		/// textual: "10" sorts before "9".
		/// </summary>
		[Size(10)]
		public string number
		{
			get { return GetPropertyValue<string>("number"); }
			set { SetPropertyValue<string>("number", value); }
		}

		public string name
		{
			get { return GetPropertyValue<string>("name"); }
			set { SetPropertyValue<string>("name", value); }
		}

		[Size(-1)]
		public string notes
		{
			get { return GetPropertyValue<string>("notes"); }
			set { SetPropertyValue<string>("notes", value); }
		}

		/// <summary>
		/// Nullable, so null means no value is set. The column maps to PostgreSQL's timestamp with
		/// time zone instead of XPO's default date type.
		/// </summary>
		[DbType("timestamp with time zone")]
		public DateTime? disableuntil
		{
			get { return GetPropertyValue<DateTime?>("disableuntil"); }
			set { SetPropertyValue<DateTime?>("disableuntil", value); }
		}

		[Persistent("partitionid"), Association("xpoPartitionZoneReferencesxpoPartition")]
		public xpoPartition Partition
		{
			get { return GetPropertyValue<xpoPartition>("Partition"); }
			set { SetPropertyValue<xpoPartition>("Partition", value); }
		}

		/// <summary>
		/// Stored in column attachmentid; it is null when the zone has no attachment.
		/// </summary>
		[Persistent("attachmentid"), Association("xpoPartitionZoneReferencesxpoPartitionAttachment")]
		public xpoPartitionAttachment PartitionAttachment
		{
			get { return GetPropertyValue<xpoPartitionAttachment>("PartitionAttachment"); }
			set { SetPropertyValue<xpoPartitionAttachment>("PartitionAttachment", value); }
		}

	}

}
