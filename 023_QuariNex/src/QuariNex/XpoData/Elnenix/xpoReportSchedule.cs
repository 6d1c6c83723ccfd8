/*
 * Ties a report template to a schedule in report_schedules and holds the delivery settings: an
 * active flag, flags for sending to the account and to the owner, and a custom email field. Both
 * references pair by association name with collections on the other classes. xpoReportTemplate
 * aggregates its schedules, so deleting a template deletes them.
 */
using DevExpress.Xpo;
using System.Drawing;
using DevExpress.Data.Filtering;
using System.Security.Cryptography;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("report_schedules")]
    public class xpoReportSchedule : XPCustomObject
    {
        [Key(true)]
        public long reportscheduleid { get; set; }

        [Association("xpoReportScheduleReferencesxpoReportTemplate", UseAssociationNameAsIntermediateTableName = true)]
        [Persistent("reporttemplateid")]
        public xpoReportTemplate ReportTemplate { get; set; }

        [Association("xpoReportScheduleReferencesxpoSchedule", UseAssociationNameAsIntermediateTableName = true)]
        [Persistent("scheduleid")]
        public xpoSchedule Schedule { get; set; }

        /// <summary>
        /// Together with the next two initializers, this makes a new schedule active and sending to
        /// both the account and the owner until changed.
        /// </summary>
        public bool active { get; set; } = true;
        public bool sendtoaccount { get; set; } = true;
        public bool sendtoowner { get; set; } = true;
        [Size(SizeAttribute.Unlimited)]
        public string customemail { get; set; }

        public long owner { get; set; }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
