/*
 * Declares a nested Types class that pairs a byte Id with a string Name through plain get/set
 * properties, with no other logic.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout.Utils;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
namespace Reports {
	internal class LookupEditItem {
		public class Types {
			
			byte id;
			string name;

			public byte Id {
				get {
					return id;
				}
				set {
					id = value;
				}
			}
			
			public string Name {
				get {
					return name;
				}
				set {
					name = value;
				}
			}
		}
	}
}
