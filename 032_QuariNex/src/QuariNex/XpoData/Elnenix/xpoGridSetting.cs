/*
 * Stores one named grid layout per row of grid_settings, owned by an operator through the
 * operatornumber column. The operator's xpoGridSettings collection is aggregated, so deleting the
 * operator through XPO deletes these rows too.
 */
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
namespace QuariNex.XpoData.Elnenix {
	[Persistent("grid_settings")]
	public class xpoGridSetting : XPCustomObject {
		public xpoGridSetting(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		xpoOperator fOperator;
		[Persistent("operatornumber")][Association("xpoGridSettingReferencesxpoOperator")]
		public xpoOperator Operator {
			get {
				return fOperator;
			}
			set {
				SetPropertyValue<xpoOperator>("Operator", ref fOperator, value);
			}
		}
		string fname;
		public string name {
			get {
				return fname;
			}
			set {
				SetPropertyValue<string>("name", ref fname, value);
			}
		}
		/// <summary>
		/// Delayed loading keeps the layout XML out of the main select and fetches it on the first
		/// read of xmldata; the true flag writes it back only when it was changed.
		/// </summary>
		[Size(-1)][Delayed(true)]
		public string xmldata {
			get {
				return GetDelayedPropertyValue<string>("xmldata");
			}
			set {
				SetDelayedPropertyValue<string>("xmldata", value);
			}
		}
		string fhash;
		public string hash {
			get {
				return fhash;
			}
			set {
				SetPropertyValue<string>("hash", ref fhash, value);
			}
		}
		long fgridsettingid;
		[Key(true)]
		public long gridsettingid {
			get {
				return fgridsettingid;
			}
			set {
				SetPropertyValue<long>("gridsettingid", ref fgridsettingid, value);
			}
		}
	}
}
