/*
 * Maps each caller ID of a partition to a row in partition_tlccallerid and groups the TLC alarms
 * recorded under it. Deleting a caller ID also deletes those alarms. As an XPLiteObject it has no
 * optimistic-lock or deferred-deletion column, so a delete removes the row at once.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Cryptography;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("partition_tlccallerid")]
#pragma warning disable 618
    [Indices("callerid")]
#pragma warning restore 618
    public class xpoPartitionTLCCallerID : XPLiteObject
    {
        // Public Properties
        [Association("xpoPartitionTLCCallerIDsReferencesxpoPartition", UseAssociationNameAsIntermediateTableName = true)]
        [Persistent("partition_")]
        public xpoPartition Partition { get; set; }
        /// <summary>
        /// The unique index covers callerid alone, so the same caller ID cannot appear under two
        /// partitions, and a duplicate insert fails in the database.
        /// </summary>
        [Indexed(Name = "idx_partitioncallerid", Unique = true)]
        public string callerid { get; set; }

        [Key(true)]
        public long tlccallerid { get; set; }

        [NonPersistent]
        public bool np_select { get; set; } = true;

        [Aggregated, Association("xpoTLCAlarmReferencesxpoPartitionTLCCallerID", UseAssociationNameAsIntermediateTableName = true)]
        public XPCollection<xpoTLCAlarm> xpoTLCAlarms { get { return GetCollection<xpoTLCAlarm>("xpoTLCAlarms"); } }

        // Constructor
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
