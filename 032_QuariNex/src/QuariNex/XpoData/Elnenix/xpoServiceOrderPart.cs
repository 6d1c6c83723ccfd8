#pragma warning disable 1591

namespace QuariNex.XpoData.Elnenix {
	/// <summary>
	/// This maps the "serviceorder_parts" table. Each row is one part line on a service order.
	/// </summary>
	[DevExpress.Xpo.PersistentAttribute("serviceorder_parts")]
	public class xpoServiceOrderPart : DevExpress.Xpo.XPCustomObject {
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void AfterConstruction() {
		}
		
		[DevExpress.Xpo.KeyAttribute(true)]
		public long partid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<long>("partid");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<long>("partid", value);
			}
		}
		
		/// <summary>
		/// The foreign key column is "serviceorderid". The association name must match the parts
		/// collection on xpoPartitionServiceOrder.
		/// </summary>
		[DevExpress.Xpo.PersistentAttribute("serviceorderid")]
		[DevExpress.Xpo.AssociationAttribute("xpoServiceOrderPartReferencesxpoPartitionServiceOrder")]
		public xpoPartitionServiceOrder ServiceOrder {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<xpoPartitionServiceOrder>("ServiceOrder");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<xpoPartitionServiceOrder>("ServiceOrder", value);
			}
		}
		
		public string name {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("name");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("name", value);
			}
		}
		
		/// <summary>
		/// A double allows fractional quantities, such as lengths of cable, rather than only whole
		/// units.
		/// </summary>
		public double quantity {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<double>("quantity");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<double>("quantity", value);
			}
		}
		
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string description {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("description");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("description", value);
			}
		}
	}
}
#pragma warning restore 1591
