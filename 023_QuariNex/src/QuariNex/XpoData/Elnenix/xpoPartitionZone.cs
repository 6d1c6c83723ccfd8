/*
 * Maps one zone of a partition to a row in partition_zones. It may also link to a partition
 * attachment through the attachmentid column. The class is partial, so other declarations can add
 * members to it.
 */
using System;
using DevExpress.Xpo;
using System.Drawing;
using DevExpress.Data.Filtering;
using System.Security.Cryptography;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("partition_zones")]
    public partial class xpoPartitionZone : XPCustomObject
    {
        // Public Properties
        [Key(true)]
        public long partitionzoneid { get; set; }
        /// <summary>
        /// Stored as text, so values compare as strings: "10" sorts before "9".
        /// </summary>
        [Size(10)]
        public string number { get; set; }
        public string name { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string notes { get; set; }

        /// <summary>
        /// Nullable, so the column may hold no value, and the explicit column type keeps the time
        /// zone with the instant.
        /// </summary>
        [DbType("timestamp with time zone")]
        public Nullable<DateTime> disableuntil { get; set; }


        [Persistent("partitionid")]
        [Association("xpoPartitionZoneReferencesxpoPartition", UseAssociationNameAsIntermediateTableName = true)]
        public xpoPartition Partition { get; set; }

        [Persistent("attachmentid")]
        [Association("xpoPartitionZoneReferencesxpoPartitionAttachment", UseAssociationNameAsIntermediateTableName = true)]
        public xpoPartitionAttachment PartitionAttachment { get; set; }

        // Constructor
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
