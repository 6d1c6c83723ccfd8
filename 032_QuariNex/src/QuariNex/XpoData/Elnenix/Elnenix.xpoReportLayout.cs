/*
 * Maps rows of report_layouts, each a named, typed layout file kept as raw bytes with its
 * filename, a hash string and an owner number. The class has no associations, so XPO links a
 * layout to nothing else and any relation exists only as stored values. The bytes are delayed, so
 * lists of layouts load without file contents.
 */
namespace QuariNex.XpoData.Elnenix
{
    using System.CodeDom.Compiler;
    using DevExpress.Xpo;
    
    
    /// <summary>
    ///Data model class for report_layouts
    ///</summary>
    [PersistentAttribute("report_layouts")]
    public class xpoReportLayout : XPCustomObject
    {
        /// <summary>
        ///Called after the object is constructed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
        }
        /// <summary>
        ///Data model property for reportlayoutid
        ///</summary>
        [KeyAttribute(true)]
        public long reportlayoutid { 
            // Generated by the store when a new layout is first saved.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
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
        ///Data model property for type
        ///</summary>
        public byte type { 
            // Stored as one byte, so only 0 to 255 fit. The class gives the values no meaning.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(byte); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for filename
        ///</summary>
        public string filename { 
            // A default-length string kept beside data. Nothing here updates it when data changes.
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
            // Loaded in a separate query on first read. Because of the true argument, it is saved
            // only if it was modified.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(byte[]); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for hash
        ///</summary>
        public string hash { 
            // Stored beside data but not derived from it here, so code that replaces data must
            // refresh hash itself for the two to agree.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for owner
        ///</summary>
        public long owner { 
            // A plain long instead of a reference, so deleting the owner elsewhere leaves this
            // value in place.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
    }
}
