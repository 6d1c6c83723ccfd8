/*
 * Represents an operator account in the operators table, and grid settings, docking settings,
 * status rows and rights point at it through their operatornumber column. Besides identity and
 * contact fields it holds per-operator preferences such as tooltips, skin name, auto-login and
 * language, along with the group the operator belongs to. Rights, docking settings, grid settings
 * and status rows are aggregated, so deleting an operator through XPO removes them with it. The
 * Group link is a plain many-to-one, so deleting an operator leaves the group in place.
 */
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
namespace QuariNex.XpoData.Elnenix {
	[Persistent("operators")]
	public class xpoOperator : XPCustomObject {
		public xpoOperator(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		long foperatornumber;
		[Key]
		public long operatornumber {
			get {
				return foperatornumber;
			}
			set {
				SetPropertyValue<long>("operatornumber", ref foperatornumber, value);
			}
		}

		string fpassword;
		/// <summary>
		/// The EncryptionDB converter transforms the value between the property and the column, so
		/// the table holds the converted form; Size(300) sizes that stored column, not the plain
		/// value.
		/// </summary>
		[ValueConverter(typeof(QuariNex.XpoData.ORMDataModelCode.EncryptionDB))][Size(300)]
        public string password {
			get {
				return fpassword;
			}
			set {
				SetPropertyValue<string>("password", ref fpassword, value);
			}
		}
		bool ftooltips;
		public bool tooltips {
			get {
				return ftooltips;
			}
			set {
				SetPropertyValue<bool>("tooltips", ref ftooltips, value);
			}
		}
		string fskinname;
		public string skinname {
			get {
				return fskinname;
			}
			set {
				SetPropertyValue<string>("skinname", ref fskinname, value);
			}
		}
		bool fdeadman;
		public bool deadman {
			get {
				return fdeadman;
			}
			set {
				SetPropertyValue<bool>("deadman", ref fdeadman, value);
			}
		}
		bool fautologin;
		public bool autologin {
			get {
				return fautologin;
			}
			set {
				SetPropertyValue<bool>("autologin", ref fautologin, value);
			}
		}
		byte fforceautopickup;
		/// <summary>
		/// This setting is stored as a byte, unlike the neighbouring boolean flags, so it can hold
		/// any value from 0 to 255 rather than just on or off.
		/// </summary>
		public byte forceautopickup {
			get {
				return fforceautopickup;
			}
			set {
				SetPropertyValue<byte>("forceautopickup", ref fforceautopickup, value);
			}
		}
		bool factive;
		public bool active {
			get {
				return factive;
			}
			set {
				SetPropertyValue<bool>("active", ref factive, value);
			}
		}
		string ffirstname;
		public string firstname {
			get {
				return ffirstname;
			}
			set {
				SetPropertyValue<string>("firstname", ref ffirstname, value);
			}
		}
		string flastname;
		public string lastname {
			get {
				return flastname;
			}
			set {
				SetPropertyValue<string>("lastname", ref flastname, value);
			}
		}
		string femail;
		[ValueConverter(typeof(QuariNex.XpoData.ORMDataModelCode.EncryptionDB))][Size(300)]
        public string email {
			get {
				return femail;
			}
			set {
				SetPropertyValue<string>("email", ref femail, value);
			}
		}
		string fphonenumber;
		public string phonenumber {
			get {
				return fphonenumber;
			}
			set {
				SetPropertyValue<string>("phonenumber", ref fphonenumber, value);
			}
		}
		string fextension;
		public string extension {
			get {
				return fextension;
			}
			set {
				SetPropertyValue<string>("extension", ref fextension, value);
			}
		}
		string fweboperatorlanguage;
		/// <summary>
		/// The property name differs from its column, so criteria and code use weboperatorlanguage
		/// while SQL sees woplanguage.
		/// </summary>
		[Persistent("woplanguage")]
		public string weboperatorlanguage {
			get {
				return fweboperatorlanguage;
			}
			set {
				SetPropertyValue<string>("weboperatorlanguage", ref fweboperatorlanguage, value);
			}
		}
		string fsipextension;
		public string sipextension {
			get {
				return fsipextension;
			}
			set {
				SetPropertyValue<string>("sipextension", ref fsipextension, value);
			}
		}
		xpoGroup fGroup;
		/// <summary>
		/// Its association name matches xpoGroup.Operators, so setting Group also updates that
		/// group's Operators collection once the collection is loaded.
		/// </summary>
		[Persistent("groupid")][Association("OperatorReferencesGroup")]
		public xpoGroup Group {
			get {
				return fGroup;
			}
			set {
				SetPropertyValue<xpoGroup>("Group", ref fGroup, value);
			}
		}
		[Association("OperatorRightReferencesOperator"), Aggregated()]
		public XPCollection<xpoOperatorRight> OperatorRights {
			get {
				return GetCollection<xpoOperatorRight>("OperatorRights");
			}
		}
		[Association("xpoDockingSettingsReferencesxpoOperator"), Aggregated()]
		public XPCollection<xpoDockingSetting> xpoDockingSettingsCollection {
			get {
				return GetCollection<xpoDockingSetting>("xpoDockingSettingsCollection");
			}
		}
		[Association("xpoGridSettingReferencesxpoOperator"), Aggregated()]
		public XPCollection<xpoGridSetting> xpoGridSettings {
			get {
				return GetCollection<xpoGridSetting>("xpoGridSettings");
			}
		}
		[Association("xpoOperatorStatusReferencesxpoOperator"), Aggregated()]
		public XPCollection<xpoOperatorStatus> xpoOperatorStatusCollection {
			get {
				return GetCollection<xpoOperatorStatus>("xpoOperatorStatusCollection");
			}
		}
	}
}
