/*
 * Maps saved report layouts to the report_layouts table. The layout file's bytes sit in a delayed
 * column, so listing layouts by name and type does not load them, and a separate hash string and
 * owner number are stored alongside.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent(@"report_layouts")]
	public partial class xpoReportLayout : XPCustomObject
	{
		#region test
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
		#endregion test
		[Key(true)]
		public long reportlayoutid
		{
			get { return GetPropertyValue<long>("reportlayoutid"); }
			set { SetPropertyValue<long>("reportlayoutid", value); }
		}

		public string name
		{
			get { return GetPropertyValue<string>("name"); }
			set { SetPropertyValue<string>("name", value); }
		}

		[Size(-1)]
		public string notes
		{
			get { return GetPropertyValue<string>("notes"); }
			set { SetPropertyValue<string>("notes", value); }
		}

		public byte type
		{
			get { return GetPropertyValue<byte>("type"); }
			set { SetPropertyValue<byte>("type", value); }
		}

		public string filename
		{
			get { return GetPropertyValue<string>("filename"); }
			set { SetPropertyValue<string>("filename", value); }
		}

		/// <summary>
		/// Loaded on first access with its own query. Setting it marks the object changed, like any
		/// other property.
		/// </summary>
		[Delayed(true)]
		public byte[] data
		{
			get { return GetDelayedPropertyValue<byte[]>("data"); }
			set { SetDelayedPropertyValue<byte[]>("data", value); }
		}

		public string hash
		{
			get { return GetPropertyValue<string>("hash"); }
			set { SetPropertyValue<string>("hash", value); }
		}

		/// <summary>
		/// A plain number rather than an association, so no reference ties it to another persistent
		/// object.
		/// </summary>
		public long owner
		{
			get { return GetPropertyValue<long>("owner"); }
			set { SetPropertyValue<long>("owner", value); }
		}

	}

}
