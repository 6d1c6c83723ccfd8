using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace QuariNex.XpoData.Elnenix {	
	/// <summary>
	/// Maps to "camera_emails". One e-mail record can serve many cameras.
	/// </summary>
	[Persistent("camera_emails")]
	public class xpoCameraEmail : XPCustomObject
	{		
	    public xpoCameraEmail()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { }
		
		[Key(true)]
		public long cameraemailid {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(long);
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public string email {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(string);
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// Not aggregated, so deleting this e-mail record leaves the cameras that reference it,
		/// and their channels, in place.
		/// </summary>
		[Association("xpoCameraReferencesxpoCameraEmail")]
		public XPCollection<xpoCamera> xpoCameras {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(XPCollection<xpoCamera>); 
			}
		}
	}
	
}
