/*
 * Maps one row of the partition_serviceorders table to a DevExpress XPO persistent object. Each
 * public property is a column or a link to a related row, and attributes rather than code describe
 * them to the framework. An order points up to one xpoPartition and one xpoServiceOrderTemplate.
 * It owns a collection of xpoServiceOrderPart rows through an aggregated association, so the parts
 * are saved and deleted with their order. Long text columns are unbounded. The two byte-array
 * columns are delayed, so loading a list of orders does not fetch file contents. Because it
 * derives from XPCustomObject, the key is declared here as serviceorderid instead of being
 * inherited.
 */
namespace QuariNex.XpoData.Elnenix
{
    using System;
    using System.CodeDom.Compiler;
    using DevExpress.Xpo;
    
    
    /// <summary>
    ///Data model class for partition_serviceorders
    ///</summary>
    [PersistentAttribute("partition_serviceorders")]
    public class xpoPartitionServiceOrder : XPCustomObject
    {
        /// <summary>
        ///Called after the object is constructed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
        }
        /// <summary>
        ///Data model property for serviceorderid
        ///</summary>
        [KeyAttribute(true)]
        public long serviceorderid { 
            // KeyAttribute(true) makes the store generate this key when a new order is first
            // saved. Code creating an order should leave it unset and read it back after the
            // commit.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for Partition
        ///</summary>
        [AssociationAttribute("xpoPartitionServiceOrderReferencesxpoPartition")]
        [PersistentAttribute("partition_")]
        public xpoPartition Partition { 
            // Stored as the partition's key in the column partition_, with the trailing underscore
            // as part of the name. XPO pairs this reference with the collection that uses the same
            // association name on the partition side, so the name can only change on both ends at
            // once.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(xpoPartition); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for name
        ///</summary>
        public string name { 
            // Has no SizeAttribute, so the column gets XPO's default string length of 100
            // characters. A longer name will not fit unless a size is given here and the column is
            // widened.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for codedescription
        ///</summary>
        [SizeAttribute(-1)]
        public string codedescription { 
            // SizeAttribute(-1) is XPO's unlimited size, so this maps to an unbounded text column
            // instead of a fixed-length one.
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
            // Unbounded like codedescription. Unlike the delayed byte arrays, these text columns
            // load with the row, so very large notes are fetched whenever the order is.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for filename
        ///</summary>
        public string filename { 
            // A default-length string kept beside data. Nothing in this class ties the two
            // together, so code that replaces data must also update filename.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for data
        ///</summary>
        [DelayedAttribute(true)]
        public byte[] data { 
            // Delayed means the bytes are fetched in a separate query on first access instead of
            // with the row. The true argument limits saving to times when the value was actually
            // changed, so unread or untouched content is not written back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(byte[]); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for status
        ///</summary>
        public byte status { 
            // Stored as a single byte, so only 0 to 255 fit. The class gives the values no
            // meaning.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(byte); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for createdtime
        ///</summary>
        public DateTime createdtime { 
            // A non-nullable DateTime. AfterConstruction is empty and nothing here sets created or
            // modified times, so callers must assign both themselves.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(DateTime); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for lastmodifiedtime
        ///</summary>
        public DateTime lastmodifiedtime { 
            // Has no DbTypeAttribute, unlike xpoPartitionZone.disableuntil, so it uses the
            // provider's default date-time mapping.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(DateTime); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for technicianname
        ///</summary>
        public string technicianname { 
            // A free-text string instead of a reference to another table, so it is not kept in
            // step with any other record.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for workstart
        ///</summary>
        public DateTime workstart { 
            // Together with workend it brackets the work. The class does not check that workend is
            // not earlier than workstart.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(DateTime); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for workend
        ///</summary>
        public DateTime workend { 
            // Non-nullable, so an unset end cannot be stored as NULL.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(DateTime); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for workperformed
        ///</summary>
        [SizeAttribute(-1)]
        public string workperformed { 
            // Unbounded text, loaded with the row.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for printableinfo
        ///</summary>
        [SizeAttribute(-1)]
        public string printableinfo { 
            // Unbounded text, loaded with the row. It is separate from printablertf, and nothing
            // here keeps the two consistent.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for operatornumber
        ///</summary>
        public long operatornumber { 
            // A plain long, not an association, so XPO enforces no link to another row and the
            // number may point at nothing.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for operatornotes
        ///</summary>
        [SizeAttribute(-1)]
        public string operatornotes { 
            // Unbounded text, like the other notes columns.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for printablertf
        ///</summary>
        [DelayedAttribute(true)]
        public byte[] printablertf { 
            // Delayed and saved only when modified, like data. printablertfhash is a separate
            // column, and changing these bytes does not update it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(byte[]); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for code
        ///</summary>
        public string code { 
            // A default-length string, so it is capped at 100 characters.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for zone
        ///</summary>
        [SizeAttribute(10)]
        public string zone { 
            // Limited to 10 characters, the same width as xpoPartitionZone.number. It is still a
            // plain string, not a reference to a zone row, so no zone has to exist for a value
            // stored here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for ServiceOrderTemplate
        ///</summary>
        [AssociationAttribute("xpoPartitionServiceOrderReferencesxpoServiceOrderTemplate")]
        [PersistentAttribute("serviceordertemplateid")]
        public xpoServiceOrderTemplate ServiceOrderTemplate { 
            // Stored as the template's key in the column serviceordertemplateid. XPO pairs it with
            // the collection on xpoServiceOrderTemplate that uses the same association name.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(xpoServiceOrderTemplate); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for printablertfhash
        ///</summary>
        public string printablertfhash { 
            // A default-length string, so any hash text must fit in 100 characters. The class
            // neither computes it nor checks it against printablertf.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for xpoServiceOrderParts
        ///</summary>
        [AggregatedAttribute()]
        [AssociationAttribute("xpoServiceOrderPartReferencesxpoPartitionServiceOrder")]
        public XPCollection<xpoServiceOrderPart> xpoServiceOrderParts { 
            // A read-only collection of parts whose reference back to this order uses the same
            // association name. Because it is aggregated, deleting the order deletes its parts.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(XPCollection<xpoServiceOrderPart>); } 
        }
    }
}
