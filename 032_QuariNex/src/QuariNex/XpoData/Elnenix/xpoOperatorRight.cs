/*
 * Links one operator to one right in the operator_rights table, with an active flag, which forms a
 * many-to-many relation between operators and rights. These rows belong to the operator through
 * the aggregated OperatorRights collection and are deleted with the operator through XPO.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
namespace QuariNex.XpoData.Elnenix {
	[Persistent("operator_rights")]
	public class xpoOperatorRight : XPCustomObject {
		public xpoOperatorRight(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		long foperatorrightid;
		/// <summary>
		/// The id is generated by the database on insert and is independent of the operator and
		/// right pair, so nothing here prevents two rows for the same pair.
		/// </summary>
		[Key(true)]
		public long operatorrightid {
			get {
				return foperatorrightid;
			}
			set {
				SetPropertyValue<long>("operatorrightid", ref foperatorrightid, value);
			}
		}
		xpoRight fRights;
		[Persistent("rightid")][Association("OperatorRightReferencesRight")]
		public xpoRight Rights {
			get {
				return fRights;
			}
			set {
				SetPropertyValue<xpoRight>("Rights", ref fRights, value);
			}
		}
		xpoOperator fOperator;
		[Persistent("operatornumber")][Association("OperatorRightReferencesOperator")]
		public xpoOperator Operator {
			get {
				return fOperator;
			}
			set {
				SetPropertyValue<xpoOperator>("Operator", ref fOperator, value);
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
	}
}
