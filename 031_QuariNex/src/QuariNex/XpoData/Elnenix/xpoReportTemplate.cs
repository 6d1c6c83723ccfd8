/*
 * Maps report_templates rows that hold a named report's serialized settings, and each template
 * owns its report schedules, which are removed along with it.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent("report_templates")]
	public class xpoReportTemplate : XPCustomObject
	{
		public override void AfterConstruction()
		{
		}


		#region Fields

		[Key(true)]
		public long reporttemplateid { get; set; }

		public string name { get; set; }

		[Size(SizeAttribute.Unlimited)]
		public string notes { get; set; }

		/// <summary>
		/// Marked as delayed, so this blob is read only when it is first accessed rather than every
		/// time a template is loaded.
		/// </summary>
		[Delayed(true)]
		public byte[] serializedsettings { get; set; }

		public byte type { get; set; }

		public long owner { get; set; }


		[Association("xpoReportScheduleReferencesxpoReportTemplate")]
		[Aggregated]
		public XPCollection<xpoReportSchedule> xpoReportSchedules { get { return GetCollection<xpoReportSchedule>("xpoReportSchedules"); } }

		#endregion Fields
	}
}
