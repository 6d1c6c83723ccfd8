/*
 * Maps rows of report_schedules, each joining one report template to one schedule, with delivery
 * options. xpoReportTemplate.xpoReportSchedules uses the same association name and is aggregated,
 * so deleting a template deletes its schedules. Three booleans and an unbounded customemail
 * describe delivery, and owner is a plain number.
 */
namespace QuariNex.XpoData.Elnenix
{
    using System.CodeDom.Compiler;
    using DevExpress.Xpo;
    
    
    /// <summary>
    ///Data model class for report_schedules
    ///</summary>
    [PersistentAttribute("report_schedules")]
    public class xpoReportSchedule : XPCustomObject
    {
        /// <summary>
        ///Called after the object is constructed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
        }
        /// <summary>
        ///Data model property for reportscheduleid
        ///</summary>
        [KeyAttribute(true)]
        public long reportscheduleid { 
            // Generated by the store when a new schedule is first saved.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for ReportTemplate
        ///</summary>
        [PersistentAttribute("reporttemplateid")]
        [AssociationAttribute("xpoReportScheduleReferencesxpoReportTemplate")]
        public xpoReportTemplate ReportTemplate { 
            // Stored as the template's key in the column reporttemplateid. Because both ends share
            // one association name, setting this reference is what places the schedule in that
            // template's xpoReportSchedules collection.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(xpoReportTemplate); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for Schedule
        ///</summary>
        [PersistentAttribute("scheduleid")]
        [AssociationAttribute("xpoReportScheduleReferencesxpoSchedule")]
        public xpoSchedule Schedule { 
            // Stored as the schedule's key in the column scheduleid, paired by association name
            // with the collection on xpoSchedule.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(xpoSchedule); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for active
        ///</summary>
        public bool active { 
            // A persisted bool column. AfterConstruction is empty, so nothing here sets an initial
            // value for it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for sendtoaccount
        ///</summary>
        public bool sendtoaccount { 
            // sendtoaccount and sendtoowner are independent of each other and of customemail.
            // Nothing here prevents both from being false while customemail is empty, which leaves
            // a schedule with no recipient.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for sendtoowner
        ///</summary>
        public bool sendtoowner { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for customemail
        ///</summary>
        [SizeAttribute(-1)]
        public string customemail { 
            // Unbounded, so the class sets no limit on its length or format.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
        /// <summary>
        ///Data model property for owner
        ///</summary>
        public long owner { 
            // A plain long, not an association, so XPO enforces no link to an owner row.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(long); } 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {} 
        }
    }
}
