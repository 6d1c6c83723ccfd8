/*
 * Maps the cities table: a city with its name, province, district, country and time zone, plus the
 * accounts that refer to it and its phone numbers. The Association names tie the two collections
 * to references on xpoAccount and xpoCityPhoneNumber.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace QuariNex.XpoData.Elnenix {	
	[Persistent("cities")]
	public class xpoCity : XPCustomObject
	{		
	    public xpoCity()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { }
		
		/// <summary>
		/// Generated when a new city is first saved.
		/// </summary>
		[Key(true)]
		public long cityid {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(long);
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public string name {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(string);
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public string province {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(string);
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public string district {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(string);
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public string country {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(string);
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public string timezone {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(string);
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// NonPersistent keeps np_select out of the table, so its value exists only in memory and
		/// is gone once the object is loaded again.
		/// </summary>
		[NonPersistent]
		public bool np_select {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(bool);
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// Not aggregated, so accounts that refer to the city are not deleted with it.
		/// </summary>
		[Association("AccountReferencesCity")]
		public XPCollection<xpoAccount> Accounts {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(XPCollection<xpoAccount>); 
			}
		}
		
		/// <summary>
		/// Aggregated makes the city own its phone numbers, so they are deleted together with it.
		/// </summary>
		[Aggregated,Association("CityPhoneNumberReferencesCity")]
		public XPCollection<xpoCityPhoneNumber> CityPhoneNumbers {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return default(XPCollection<xpoCityPhoneNumber>); 
			}
		}
	}
	
}
