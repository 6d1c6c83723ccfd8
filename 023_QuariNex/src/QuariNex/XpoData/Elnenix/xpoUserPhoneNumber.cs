/*
 * Maps user_phonenumbers: each number belongs to one user and owns an aggregated set of actions
 * that are deleted with it. The number itself passes through the EncryptionDB converter.
 */
using System;

using DevExpress.Xpo; 

namespace QuariNex.XpoData.Elnenix 
{ 
	[Persistent("user_phonenumbers")] 
    
	public partial class xpoUserPhoneNumber : XPCustomObject 
	{ 
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		[Key(AutoGenerate=true)] 
		public Int64 phonenumberid {get; set;} 

		[Size(-1)] 
		public String notes {get; set;} 

		[ValueConverter(typeof(ORMDataModelCode.EncryptionDB))]
		[Size(300)] 
		public String phonenumber {get; set;} 

		public String extension {get; set;} 

		/// <summary>
		/// Pairs with xpoUser.PhoneNumbers through the shared association name and is stored in
		/// column userid.
		/// </summary>
		[Association(@"PhoneNumberReferencesUser", typeof(xpoUser))]
		[Persistent("userid")] 
		public xpoUser User { get; set;} 

		[Association(@"xpoActionReferencesxpoUserPhoneNumber", typeof(xpoAction))]
		[Aggregated] 
		public XPCollection<xpoAction> xpoActions { 
			get { 
				return GetCollection<xpoAction>("xpoActions"); 
			} 
		} 
	} 
}
