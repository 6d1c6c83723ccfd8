#pragma warning disable 1591

namespace QuariNex.XpoData.Elnenix {
	/// <summary>
	/// This maps the "serviceorder_templates" table of reusable service order templates.
	/// </summary>
	[DevExpress.Xpo.PersistentAttribute("serviceorder_templates")]
	public class xpoServiceOrderTemplate : DevExpress.Xpo.XPCustomObject {
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void AfterConstruction() {
		}
		
		[DevExpress.Xpo.KeyAttribute(true)]
		public long serviceordertemplateid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<long>("serviceordertemplateid");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<long>("serviceordertemplateid", value);
			}
		}
		
		/// <summary>
		/// Delayed, so the template blob loads only on first access and not when templates are
		/// listed.
		/// </summary>
		[DevExpress.Xpo.DelayedAttribute(true)]
		public byte[] data {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetDelayedPropertyValue<byte[]>("data");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetDelayedPropertyValue<byte[]>("data", value);
			}
		}
		
		public string hash {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("hash");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("hash", value);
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
		/// Unlike notes on xpoSchedule, this field has no size attribute, so it is limited to the
		/// default string column length.
		/// </summary>
		public string notes {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("notes");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("notes", value);
			}
		}
		
		/// <summary>
		/// Templates are flagged as deleted instead of being removed. Service orders and alarm
		/// codes that reference them keep a valid link.
		/// </summary>
		public bool deleted {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("deleted");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("deleted", value);
			}
		}
		
		/// <summary>
		/// The service orders created from this template. The association name must match the
		/// reference property on xpoPartitionServiceOrder.
		/// </summary>
		[DevExpress.Xpo.AssociationAttribute("xpoPartitionServiceOrderReferencesxpoServiceOrderTemplate")]
		public DevExpress.Xpo.XPCollection<xpoPartitionServiceOrder> xpoPartitionServiceOrders {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetCollection<xpoPartitionServiceOrder>("xpoPartitionServiceOrders");
			}
		}
		
		/// <summary>
		/// The alarm codes that use this template. The association name must match the reference on
		/// xpoAlarmCode.
		/// </summary>
		[DevExpress.Xpo.AssociationAttribute("xpoAlarmCodeReferencesxpoServiceOrderTemplate")]
		public DevExpress.Xpo.XPCollection<xpoAlarmCode> xpoAlarmCodes {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetCollection<xpoAlarmCode>("xpoAlarmCodes");
			}
		}
	}
}
#pragma warning restore 1591
