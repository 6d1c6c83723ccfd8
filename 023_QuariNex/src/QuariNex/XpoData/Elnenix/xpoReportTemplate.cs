/*
 * Maps a saved report definition in report_templates, holding a name, notes, a type byte, an owner
 * number and its settings as a delayed, serialized byte blob. The template owns its report
 * schedules, so deleting it deletes each schedule whose ReportTemplate points to it.
 */
using DevExpress.Xpo;
using System.Drawing;
using DevExpress.Data.Filtering;
using System.Security.Cryptography;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("report_templates")]
    public class xpoReportTemplate : XPCustomObject
    {
        [Key(true)]
        public long reporttemplateid { get; set; }

        public string name { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string notes { get; set; }

        [Delayed(true)]
        public byte[] serializedsettings { get; set; }

        public byte type { get; set; }

        public long owner { get; set; }

        [Association("xpoReportScheduleReferencesxpoReportTemplate", UseAssociationNameAsIntermediateTableName = true)]
        [Aggregated]
        public XPCollection<xpoReportSchedule> xpoReportSchedules { get { return GetCollection<xpoReportSchedule>("xpoReportSchedules"); } }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
