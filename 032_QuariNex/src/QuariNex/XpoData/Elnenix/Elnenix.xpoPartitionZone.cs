/*
 * Maps rows of partition_zones, where each zone belongs to one partition and may point to a
 * partition attachment. The key is generated by the store. number is only a short string with no
 * unique index, so this class does not stop two zones from sharing a number. disableuntil is the
 * only column with an explicit database type and the only nullable date.
 */
namespace QuariNex.XpoData.Elnenix
{
    using System;
    using System.CodeDom.Compiler;
    using DevExpress.Xpo;
    
    
    /// <summary>
    ///Data model class for partition_zones
    ///</summary>
    [PersistentAttribute("partition_zones")]
    public class xpoPartitionZone : XPCustomObject
    {
        /// <summary>
        ///Called after the object is constructed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
        }
        /// <summary>
        ///Data model property for partitionzoneid
        ///</summary>
        [KeyAttribute(true)]
        public long partitionzoneid { 
            // Generated by the store on first save, so new zones should leave it unset.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for number
        ///</summary>
        [SizeAttribute(10)]
        public string number { 
            // Capped at ten characters. As a string, "01" and "1" are different values and sort as
            // text, so "10" comes before "9".
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for name
        ///</summary>
        public string name { 
            // A default-length string, so it is capped at 100 characters.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for notes
        ///</summary>
        [SizeAttribute(-1)]
        public string notes { 
            // SizeAttribute(-1) maps it to an unbounded text column.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for disableuntil
        ///</summary>
        [DbTypeAttribute("timestamp with time zone")]
        public Nullable<DateTime> disableuntil { 
            // Nullable, so null is stored as NULL. The column type "timestamp with time zone" is a
            // PostgreSQL type name, which ties this mapping to providers that accept it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(Nullable<DateTime>); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for Partition
        ///</summary>
        [PersistentAttribute("partitionid")]
        [AssociationAttribute("xpoPartitionZoneReferencesxpoPartition")]
        public xpoPartition Partition { 
            // Stored as the partition's key in the column partitionid, while
            // xpoPartitionServiceOrder and xpoPartitionTLCCallerID use partition_. Each class's
            // PersistentAttribute must match its own table's column.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(xpoPartition); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for PartitionAttachment
        ///</summary>
        [AssociationAttribute("xpoPartitionZoneReferencesxpoPartitionAttachment")]
        [PersistentAttribute("attachmentid")]
        public xpoPartitionAttachment PartitionAttachment { 
            // Stored as the attachment's key in the column attachmentid, paired by association
            // name with the collection on xpoPartitionAttachment.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(xpoPartitionAttachment); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
    }
}
