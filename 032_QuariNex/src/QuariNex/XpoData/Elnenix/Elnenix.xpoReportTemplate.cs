/*
 * Maps rows of report_templates, each a named, typed template with an owner number and settings
 * stored as a delayed byte array. The template owns its schedules:
 * xpoReportSchedule.ReportTemplate carries the same association name, and the aggregated
 * collection here makes deleting a template delete them too.
 */
namespace QuariNex.XpoData.Elnenix
{
    using System.CodeDom.Compiler;
    using DevExpress.Xpo;
    
    
    /// <summary>
    ///Data model class for report_templates
    ///</summary>
    [PersistentAttribute("report_templates")]
    public class xpoReportTemplate : XPCustomObject
    {
        /// <summary>
        ///Called after the object is constructed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
        }
        /// <summary>
        ///Data model property for reporttemplateid
        ///</summary>
        [KeyAttribute(true)]
        public long reporttemplateid { 
            // Generated by the store on first save. Schedules refer to this value through their
            // reporttemplateid column.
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
        ///Data model property for serializedsettings
        ///</summary>
        [DelayedAttribute(true)]
        public byte[] serializedsettings { 
            // The settings are opaque bytes, loaded only when first read and saved only if
            // changed. The class does not define their format, so whatever writes them and
            // whatever reads them must agree on it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(byte[]); } 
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
        ///Data model property for owner
        ///</summary>
        public long owner { 
            // A plain long, not a reference, matching the owner columns of layouts and schedules.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for xpoReportSchedules
        ///</summary>
        [AggregatedAttribute()]
        [AssociationAttribute("xpoReportScheduleReferencesxpoReportTemplate")]
        public XPCollection<xpoReportSchedule> xpoReportSchedules { 
            // A read-only view of the schedules whose ReportTemplate points here. A schedule is
            // added or moved by setting that reference, not by replacing this collection.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(XPCollection<xpoReportSchedule>); } 
        }
    }
}
