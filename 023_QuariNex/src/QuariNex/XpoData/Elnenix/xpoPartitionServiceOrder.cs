/*
 * Maps one service order row in partition_serviceorders to an XPO object that belongs to a
 * partition, may point to a service order template, and owns its parts. Scalar properties are
 * plain columns. Each of the two references and the parts collection pairs with the attribute of
 * the same association name on the other class, so renaming one side breaks the pairing. The parts
 * are aggregated, so deleting an order also deletes each xpoServiceOrderPart linked to it.
 */
using System;
using DevExpress.Xpo;
using System.Drawing;
using DevExpress.Data.Filtering;
using System.Security.Cryptography;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// XPCustomObject adds optimistic locking and deferred deletion but no automatic key, which is
    /// why serviceorderid is declared as a generated key below.
    /// </summary>
    [Persistent("partition_serviceorders")]
    public class xpoPartitionServiceOrder : XPCustomObject
    {
        // Public Properties
        [Key(true)]
        public long serviceorderid { get; set; }

        [Association("xpoPartitionServiceOrderReferencesxpoPartition", UseAssociationNameAsIntermediateTableName = true)]
        [Persistent("partition_")]
        public xpoPartition Partition { get; set; }

        public string name { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string codedescription { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string notes { get; set; }

        public string filename { get; set; }

        [Delayed(true)]
        public byte[] data { get; set; }
        public byte status { get; set; }
        public DateTime createdtime { get; set; }
        public DateTime lastmodifiedtime { get; set; }
        public string technicianname { get; set; }
        /// <summary>
        /// This property and workend are non-nullable, so an order whose work never started or
        /// ended still stores DateTime.MinValue rather than null.
        /// </summary>
        public DateTime workstart { get; set; }
        public DateTime workend { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string workperformed { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string printableinfo { get; set; }
        public long operatornumber { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string operatornotes { get; set; }

        [Delayed(true)]
        public byte[] printablertf { get; set; }
        public string code { get; set; }

        /// <summary>
        /// Holds at most 10 characters, the same limit as xpoPartitionZone.number.
        /// </summary>
        [Size(10)]
        public string zone { get; set; }

        [Persistent("serviceordertemplateid")]
        [Association("xpoPartitionServiceOrderReferencesxpoServiceOrderTemplate", UseAssociationNameAsIntermediateTableName = true)]
        public xpoServiceOrderTemplate ServiceOrderTemplate { get; set; }
        public string printablertfhash { get; set; }

        /// <summary>
        /// An archived order is left out of the partition's list of orders.
        /// </summary>
        public bool archived { get; set; }

        [Aggregated]
        [Association("xpoServiceOrderPartReferencesxpoPartitionServiceOrder", UseAssociationNameAsIntermediateTableName = true)]
        public XPCollection<xpoServiceOrderPart> xpoServiceOrderParts { get { return GetCollection<xpoServiceOrderPart>("xpoServiceOrderParts"); } }

        // Constructor
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
