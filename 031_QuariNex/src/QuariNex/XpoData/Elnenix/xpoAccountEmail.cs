/*
 * Maps one report e-mail address of an account to the account_emails table, under a key the
 * database generates, with the owning account stored in the accountnumber column. The address goes
 * through the EncryptionDB converter, while the notes and the two flags are stored as they are.
 * Each address owns its alarm-code e-mail links, so deleting the address, or the account that
 * aggregates it, deletes those links as well.
 */
using DevExpress.Xpo;
using System.Drawing;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix 
{
    /// <summary>
    /// There is no OptimisticLocking attribute here, so XPO's default applies: a save based on a
    /// stale copy of the row fails with a locking exception instead of overwriting the row.
    /// </summary>
    [Persistent(@"account_emails")]
    public class xpoAccountEmail : DevExpress.Xpo.XPCustomObject 
	{ 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public xpoAccountEmail(Session session) : base(session) { }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        
		#region accountemailid
		long _accountemailid;
		/// <summary>
		/// Key(true) lets the key be generated on save. Until the first commit accountemailid reads
		/// 0, so it cannot identify a new address yet.
		/// </summary>
		[Key(true)]
		public long accountemailid {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _accountemailid; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<long>(nameof(accountemailid), ref _accountemailid, value); }
		}
		#endregion
		
		#region Account
		xpoAccount _Account;
		/// <summary>
		/// The association name pairs this end with xpoAccount.xpoAccountEmails, so setting Account
		/// to another account moves this address from one collection to the other.
		/// </summary>
		[Persistent(@"accountnumber")]
		[Association(@"xpoAccountEmailReferencesxpoAccount")]
		public xpoAccount Account {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _Account; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<xpoAccount>(nameof(Account), ref _Account, value); }
		}
		#endregion
		
		#region notes
		string _notes;
		[Size(-1)]
		public string notes {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _notes; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(notes), ref _notes, value); }
		}
		#endregion
		
		#region email
		string _email;
		/// <summary>
		/// As with the account's fields, the 300-character limit applies to the converted value
		/// that EncryptionDB stores.
		/// </summary>
		[Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
		public string email {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _email; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(email), ref _email, value); }
		}
		#endregion
		
		#region sendreport
		bool _sendreport;
		public bool sendreport {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _sendreport; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<bool>(nameof(sendreport), ref _sendreport, value); }
		}
		#endregion
		
		#region shared
		bool _shared;
		public bool shared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _shared; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<bool>(nameof(shared), ref _shared, value); }
		}
		#endregion
		
		#region xpoAlarmCodeEmails
		/// <summary>
		/// Aggregated ties the lifetime of each alarm-code link to this address.
		/// </summary>
		[Association(@"xpoAlarmCodeEmailReferencesxpoAccountEmail")]
		[Aggregated]
		public XPCollection<xpoAlarmCodeEmail> xpoAlarmCodeEmails { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return GetCollection<xpoAlarmCodeEmail>(nameof(xpoAlarmCodeEmails)); }
		}
		#endregion
		
    }
}
