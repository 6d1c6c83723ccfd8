/*
 * Maps alarm priorities to the priorities table. Each priority holds a colour value, a delayed
 * sound blob and a hash string, and it exposes the alarm codes and template alarm codes that point
 * to it.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent(@"priorities")]
	public partial class xpoPriority : XPCustomObject
	{
		#region test
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
		#endregion test
		/// <summary>
		/// Plain Key without generation, so the caller must assign a unique prioritynumber before
		/// saving; a duplicate fails at commit.
		/// </summary>
		[Key]
		public long prioritynumber
		{
			get { return GetPropertyValue<long>("prioritynumber"); }
			set { SetPropertyValue<long>("prioritynumber", value); }
		}

		public int color
		{
			get { return GetPropertyValue<int>("color"); }
			set { SetPropertyValue<int>("color", value); }
		}

		[Delayed(true)]
		public byte[] sound
		{
			get { return GetDelayedPropertyValue<byte[]>("sound"); }
			set { SetDelayedPropertyValue<byte[]>("sound", value); }
		}

		public string hash
		{
			get { return GetPropertyValue<string>("hash"); }
			set { SetPropertyValue<string>("hash", value); }
		}

		/// <summary>
		/// Not aggregated, so deleting a priority does not delete the alarm codes linked to it.
		/// </summary>
		[Association("AlarmCodeReferencesPriority")]
		public XPCollection<xpoAlarmCode> AlarmCodes
		{
			get { return GetCollection<xpoAlarmCode>("AlarmCodes"); }
		}

		[Association("xpoTemplaceAlarmCodeReferencesxpoPriority")]
		public XPCollection<xpoTemplateAlarmCode> xpoTemplateAlarmCodes
		{
			get { return GetCollection<xpoTemplateAlarmCode>("xpoTemplateAlarmCodes"); }
		}

	}

}
