/*
 * Declares the columns of the read-only account overview as get-only properties: partition,
 * camera, phone-number, e-mail, installation and receiver details, plus references to the account,
 * group and installer. No property has a setter or a backing field. Each getter passes the default
 * value of its own type through the private NullIfDBNull helper and casts the result back, so every read
 * takes the same path and computes its value fresh each time.
 */
using System;
using DevExpress.Xpo;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix 
{
    /// <summary>
    /// The class derives from XPObject rather than XPCustomObject, so its integer Oid key comes
    /// from the base class and is not a property declared here.
    /// </summary>
    [Persistent(@"accountinfoview")]
    public class xpoAccountInfoView : DevExpress.Xpo.XPObject 
	{ 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public xpoAccountInfoView(Session session) : base(session) { }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Turns the ADO.NET DBNull.Value marker into a C# null and passes every other value
        /// through untouched, including null itself. For example, NullIfDBNull(DBNull.Value) gives null and
        /// NullIfDBNull(5) gives back the same boxed 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object NullIfDBNull(object c) {
            if (c == System.DBNull.Value) return null;
            else return c;
        }
        
		#region partitionnumber_
		/// <summary>
		/// default(int) is boxed as 0. NullIfDBNull returns that box because it is not DBNull, and the (int)
		/// cast unboxes it to 0. A null from NullIfDBNull would make this unboxing cast throw
		/// NullReferenceException, so the value-type getters depend on their argument never being
		/// DBNull.
		/// </summary>
		public int partitionnumber_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (int)NullIfDBNull(default(int)); }
		}
		#endregion
		
		#region partitionname
		/// <summary>
		/// default(string) is null, and NullIfDBNull(null) returns null because null is not DBNull.Value, so
		/// the cast yields null.
		/// </summary>
		public string partitionname {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region address_
		public string address_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region postalcode_
		public string postalcode_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region Account
		/// <summary>
		/// For reference-typed getters such as this one, casting the null from NullIfDBNull to xpoAccount
		/// succeeds and yields null.
		/// </summary>
		public xpoAccount Account {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (xpoAccount)NullIfDBNull(default(xpoAccount)); }
		}
		#endregion
		
		#region gps_
		public string gps_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region armed_
		/// <summary>
		/// The boxed false passes through NullIfDBNull and unboxes to false.
		/// </summary>
		public bool armed_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (bool)NullIfDBNull(default(bool)); }
		}
		#endregion
		
		#region redirectionaccount_
		/// <summary>
		/// The box holds a long, which matches the (long) cast; unboxing needs the exact boxed
		/// type.
		/// </summary>
		public long redirectionaccount_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (long)NullIfDBNull(default(long)); }
		}
		#endregion
		
		#region redirectionsave_
		public bool redirectionsave_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (bool)NullIfDBNull(default(bool)); }
		}
		#endregion
		
		#region schedulednoteexpiry_
		/// <summary>
		/// default(System.DateTime) is DateTime.MinValue, and it comes back unchanged through NullIfDBNull.
		/// Unlike a nullable type, this property has no null to stand for a missing value.
		/// </summary>
		public System.DateTime schedulednoteexpiry_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (System.DateTime)NullIfDBNull(default(System.DateTime)); }
		}
		#endregion
		
		#region schedulednote_
		public string schedulednote_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region partitionnotes_
		public string partitionnotes_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region cameralocation_
		public string cameralocation_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region cameratype_
		/// <summary>
		/// The box holds a short, so the (short) cast works. A boxed int cast to short would throw
		/// InvalidCastException, so the default type and the cast type must always change together.
		/// </summary>
		public short cameratype_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (short)NullIfDBNull(default(short)); }
		}
		#endregion
		
		#region cameraname_
		public string cameraname_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region cameraid_
		public long cameraid_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (long)NullIfDBNull(default(long)); }
		}
		#endregion
		
		#region cameraport_
		public string cameraport_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region phonenumberid_
		public long phonenumberid_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (long)NullIfDBNull(default(long)); }
		}
		#endregion
		
		#region phonenumbernotes_
		public string phonenumbernotes_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region phonenumber
		public string phonenumber {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region extension_
		public string extension_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region accountemailid_
		public long accountemailid_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (long)NullIfDBNull(default(long)); }
		}
		#endregion
		
		#region emailnotes_
		public string emailnotes_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region email
		public string email {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region sendreport_
		public bool sendreport_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (bool)NullIfDBNull(default(bool)); }
		}
		#endregion
		
		#region Group
		/// <summary>
		/// The cast of a null reference to xpoGroup yields null, as for Account.
		/// </summary>
		public xpoGroup Group {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (xpoGroup)NullIfDBNull(default(xpoGroup)); }
		}
		#endregion
		
		#region installationname_
		public string installationname_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region installationdate_
		public System.DateTime installationdate_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (System.DateTime)NullIfDBNull(default(System.DateTime)); }
		}
		#endregion
		
		#region installationcomments_
		public string installationcomments_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region receiverinfo_
		public string receiverinfo_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region transmitterinfo_
		public string transmitterinfo_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (string)NullIfDBNull(default(string)); }
		}
		#endregion
		
		#region Installer
		/// <summary>
		/// The cast of a null reference to xpoInstaller yields null, as for the other references.
		/// </summary>
		public xpoInstaller Installer {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (xpoInstaller)NullIfDBNull(default(xpoInstaller)); }
		}
		#endregion
		
    }
}
