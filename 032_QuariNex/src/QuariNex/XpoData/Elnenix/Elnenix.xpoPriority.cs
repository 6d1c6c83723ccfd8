/*
 * Maps rows of priorities, which alarm codes and template alarm codes reference through two
 * collections. Unlike the other classes here, the store does not generate its key, so code that
 * creates a priority chooses its number.
 */
namespace QuariNex.XpoData.Elnenix
{
    using System.CodeDom.Compiler;
    using DevExpress.Xpo;
    
    
    /// <summary>
    ///Data model class for priorities
    ///</summary>
    [PersistentAttribute("priorities")]
    public class xpoPriority : XPCustomObject
    {
        /// <summary>
        ///Called after the object is constructed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
        }
        /// <summary>
        ///Data model property for prioritynumber
        ///</summary>
        [KeyAttribute()]
        public long prioritynumber { 
            // KeyAttribute() without true turns off generation. The number must be set before the
            // first save, and saving a second priority with an existing number fails as a
            // duplicate key.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for color
        ///</summary>
        public int color { 
            // A plain int. The class defines no encoding for the value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(int); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for sound
        ///</summary>
        [DelayedAttribute(true)]
        public byte[] sound { 
            // Delayed, so the sound bytes are read only on first access. The true argument saves
            // them only when they were changed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(byte[]); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for hash
        ///</summary>
        public string hash { 
            // A default-length string stored beside sound. The class neither computes nor checks
            // it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for AlarmCodes
        ///</summary>
        [AssociationAttribute("AlarmCodeReferencesPriority")]
        public XPCollection<xpoAlarmCode> AlarmCodes { 
            // A read-only collection with no AggregatedAttribute, so deleting a priority does not
            // delete its alarm codes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(XPCollection<xpoAlarmCode>); } 
        }
        /// <summary>
        ///Data model property for xpoTemplateAlarmCodes
        ///</summary>
        [AssociationAttribute("xpoTemplaceAlarmCodeReferencesxpoPriority")]
        public XPCollection<xpoTemplateAlarmCode> xpoTemplateAlarmCodes { 
            // The association name must match the one on the template alarm code side exactly, so
            // any change must be made on both ends. This collection is not aggregated either.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(XPCollection<xpoTemplateAlarmCode>); } 
        }
    }
}
