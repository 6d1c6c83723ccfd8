#pragma warning disable 1591

namespace QuariNex.XpoData.Elnenix {
	/// <summary>
	/// This maps the "securithor_settings" table, which holds the station-wide options.
	/// </summary>
	[DevExpress.Xpo.PersistentAttribute("securithor_settings")]
	public class xpoSecurithorSetting : DevExpress.Xpo.XPCustomObject {
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void AfterConstruction() {
		}
		
		[DevExpress.Xpo.KeyAttribute(true)]
		public long settingid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<long>("settingid");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<long>("settingid", value);
			}
		}
		
		public bool sendarrivalemailsms {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("sendarrivalemailsms");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("sendarrivalemailsms", value);
			}
		}
		
		public bool sendmissedemailsms {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("sendmissedemailsms");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("sendmissedemailsms", value);
			}
		}
		
		public bool ocinschedule {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("ocinschedule");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("ocinschedule", value);
			}
		}
		
		public bool savenoschedule {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("savenoschedule");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("savenoschedule", value);
			}
		}
		
		public bool showallactions {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("showallactions");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("showallactions", value);
			}
		}
		
		public bool saveunknow {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("saveunknow");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("saveunknow", value);
			}
		}
		
		public bool saveall {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("saveall");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("saveall", value);
			}
		}
		
		public bool deleteautotests {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("deleteautotests");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("deleteautotests", value);
			}
		}
		
		/// <summary>
		/// Unlimited text, because message templates can exceed the default string column length.
		/// </summary>
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string emailtemplate {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("emailtemplate");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("emailtemplate", value);
			}
		}
		
		/// <summary>
		/// No size attribute, so the subject uses XPO's default string length. Longer subjects may
		/// not fit the column.
		/// </summary>
		public string emailsubject {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("emailsubject");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("emailsubject", value);
			}
		}
		
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string smstemplate {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("smstemplate");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("smstemplate", value);
			}
		}
		
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string camerasavepath {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("camerasavepath");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("camerasavepath", value);
			}
		}
		
		public bool useremindersound {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("useremindersound");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("useremindersound", value);
			}
		}
		
		public bool deadmanenabled {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("deadmanenabled");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("deadmanenabled", value);
			}
		}
		
		/// <summary>
		/// An unsigned value, so negative delays cannot be stored.
		/// </summary>
		public uint deadmandetectiondelay {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<uint>("deadmandetectiondelay");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<uint>("deadmandetectiondelay", value);
			}
		}
		
		public uint deadmantimerdelay {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<uint>("deadmantimerdelay");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<uint>("deadmantimerdelay", value);
			}
		}
		
		public bool deadmanemailenabled {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("deadmanemailenabled");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("deadmanemailenabled", value);
			}
		}
		
		public bool deadmansmsenabled {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("deadmansmsenabled");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("deadmansmsenabled", value);
			}
		}
		
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string deadmanemailaddress {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("deadmanemailaddress");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("deadmanemailaddress", value);
			}
		}
		
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string deadmansmsnumber {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("deadmansmsnumber");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("deadmansmsnumber", value);
			}
		}
		
		public string skypeprefix {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("skypeprefix");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("skypeprefix", value);
			}
		}
		
		public bool multiprocessall {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<bool>("multiprocessall");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<bool>("multiprocessall", value);
			}
		}
		
		/// <summary>
		/// A byte limits the stored retention to the range 0 through 255 months.
		/// </summary>
		public byte archivemonthskept {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<byte>("archivemonthskept");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<byte>("archivemonthskept", value);
			}
		}
		
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string paradoxvideopath {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("paradoxvideopath");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("paradoxvideopath", value);
			}
		}
		
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string gridprintsettings {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("gridprintsettings");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("gridprintsettings", value);
			}
		}
		
		public int videoplaybackstart {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<int>("videoplaybackstart");
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<int>("videoplaybackstart", value);
			}
		}
	}
}
#pragma warning restore 1591
