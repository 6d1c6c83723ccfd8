/*
 * Maps each row of report_schedules, which pairs a report template with a schedule, along with
 * flags for sending to the account and the owner and a free-text custom address.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent("report_schedules")]
	public class xpoReportSchedule : XPCustomObject
	{
		public override void AfterConstruction()
		{
		}


		#region Fields

		[Key(true)]
		public long reportscheduleid { get; set; }


		/// <summary>
		/// Stored in column reporttemplateid. Deleting the template also deletes this row, because
		/// the template's side of this association is aggregated.
		/// </summary>
		[Persistent("reporttemplateid")]
		[Association("xpoReportScheduleReferencesxpoReportTemplate")]
		public xpoReportTemplate ReportTemplate { get; set; }

		[Association("xpoReportScheduleReferencesxpoSchedule")]
		[Persistent("scheduleid")]
		public xpoSchedule Schedule { get; set; }

		public bool active { get; set; } = true;

		public bool sendtoaccount { get; set; } = true;

		public bool sendtoowner { get; set; } = true;

		[Size(SizeAttribute.Unlimited)]
		public string customemail { get; set; }

		public long owner { get; set; }

		#endregion Fields
	}
}
