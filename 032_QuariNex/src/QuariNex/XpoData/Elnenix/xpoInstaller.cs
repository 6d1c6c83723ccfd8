/*
 * Holds an installer record from the installers table: name, contact email, website, phone number
 * and free-form notes. The installer owns its partition installations through an aggregated
 * association, so deleting an installer through XPO also deletes those rows. np_select is a
 * memory-only flag that is not stored with the record.
 */
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
namespace QuariNex.XpoData.Elnenix {
	[Persistent("installers")]
	public class xpoInstaller : XPCustomObject {
		public xpoInstaller(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		long finstallerid;
		/// <summary>
		/// The id is generated by the database on insert.
		/// </summary>
		[Key(true)]
		public long installerid {
			get {
				return finstallerid;
			}
			set {
				SetPropertyValue<long>("installerid", ref finstallerid, value);
			}
		}
		string finstallername;
		public string installername {
			get {
				return finstallername;
			}
			set {
				SetPropertyValue<string>("installername", ref finstallername, value);
			}
		}
		string femail;
		public string email {
			get {
				return femail;
			}
			set {
				SetPropertyValue<string>("email", ref femail, value);
			}
		}
		string fwebsite;
		public string website {
			get {
				return fwebsite;
			}
			set {
				SetPropertyValue<string>("website", ref fwebsite, value);
			}
		}
		string fnotes;
		[Size(-1)]
		public string notes {
			get {
				return fnotes;
			}
			set {
				SetPropertyValue<string>("notes", ref fnotes, value);
			}
		}
		bool fnp_select;
		[NonPersistent()]
		public bool np_select {
			get {
				return fnp_select;
			}
			set {
				SetPropertyValue<bool>("np_select", ref fnp_select, value);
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
		[Aggregated()][Association("PartitionInstallationReferencesCompany")]
		public XPCollection<xpoPartitionInstallation> PartitionInstallations {
			get {
				return GetCollection<xpoPartitionInstallation>("PartitionInstallations");
			}
		}
	}
}
