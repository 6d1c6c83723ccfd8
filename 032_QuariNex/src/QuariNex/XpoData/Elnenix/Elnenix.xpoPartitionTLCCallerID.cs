/*
 * Maps rows of partition_tlccallerid, each linking one caller ID string to a partition and owning
 * a collection of xpoTLCAlarm rows. It derives from XPLiteObject, which in XPO has no
 * optimistic-locking column and no deferred deletion, so a deleted row leaves the table at once.
 * The caller ID column is indexed twice: once by the class-level IndicesAttribute and once by a
 * unique, named index on the property.
 */
namespace QuariNex.XpoData.Elnenix
{
    using System.CodeDom.Compiler;
    using DevExpress.Xpo;
    
    
    /// <summary>
    ///Data model class for partition_tlccallerid
    ///</summary>
    [IndicesAttribute(new string[] {
            "callerid"})]
    [PersistentAttribute("partition_tlccallerid")]
    public class xpoPartitionTLCCallerID : XPLiteObject
    {
        /// <summary>
        ///Called after the object is constructed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
        }
        /// <summary>
        ///Data model property for Partition
        ///</summary>
        [PersistentAttribute("partition_")]
        [AssociationAttribute("xpoPartitionTLCCallerIDsReferencesxpoPartition")]
        public xpoPartition Partition { 
            // Stored as the partition's key in the column partition_, paired by association name
            // with the partition's collection side.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(xpoPartition); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for callerid
        ///</summary>
        [IndexedAttribute(Name="idx_partitioncallerid", Unique=true)]
        public string callerid { 
            // Because idx_partitioncallerid is unique across the whole table, a second row with
            // the same caller ID fails at the database, even if it belongs to a different
            // partition.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for tlccallerid
        ///</summary>
        [KeyAttribute(true)]
        public long tlccallerid { 
            // A store-generated key, separate from callerid, so a caller ID can be edited without
            // changing the row's identity.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for np_select
        ///</summary>
        [NonPersistentAttribute]
        public bool np_select { 
            // NonPersistentAttribute keeps this flag out of the table, so it is neither saved nor
            // loaded and exists only on the in-memory object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for xpoTLCAlarms
        ///</summary>
        [AggregatedAttribute()]
        [AssociationAttribute("xpoTLCAlarmReferencesxpoPartitionTLCCallerID")]
        public XPCollection<xpoTLCAlarm> xpoTLCAlarms { 
            // Aggregated, so alarms linked through this association are deleted along with their
            // caller ID row.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(XPCollection<xpoTLCAlarm>); } 
        }
    }
}
