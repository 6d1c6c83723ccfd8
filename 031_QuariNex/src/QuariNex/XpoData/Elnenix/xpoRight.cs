/*
 * Maps rights rows, each naming one right and owning the operator-right rows that grant it.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent("rights")]
	public class xpoRight : XPCustomObject
	{
		public override void AfterConstruction()
		{
		}


		#region Fields

		[Key(true)]
		public long rightid { get; set; }

		public string name { get; set; }

		/// <summary>
		/// Not stored, so its value lives only in memory on the loaded object.
		/// </summary>
		[NonPersistent]
		public string np_name { get; set; }

		public byte type { get; set; }


		[Association("OperatorRightReferencesRight")]
		[Aggregated]
		public XPCollection<xpoOperatorRight> OperatorRights { get { return GetCollection<xpoOperatorRight>("OperatorRights"); } }

		#endregion Fields
	}
}
