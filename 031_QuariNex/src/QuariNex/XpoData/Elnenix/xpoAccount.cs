/*
 * Maps one monitored customer account to a row of the accounts table through XPO, keyed by an
 * account number that the caller assigns rather than one the database generates. Every property
 * write goes through SetPropertyValue so that the owning Session records it for the next commit.
 * The name, password and e-mail text pass through the EncryptionDB converter on their way to and
 * from the database. Partitions, report e-mail addresses and group links hang off the account as
 * aggregated collections, which XPO loads on first access and deletes along with the account; City
 * is a plain reference stored in cityid.
 */
using System;
using DevExpress.Xpo;
using System.Drawing;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix 
{
    /// <summary>
    /// With optimistic locking off, XPO adds no lock-version column for accounts, so two sessions
    /// that edit the same account both save without any conflict being detected.
    /// </summary>
    [OptimisticLocking(false)]
    [Persistent(@"accounts")]
    public class xpoAccount : DevExpress.Xpo.XPCustomObject 
	{ 
        /// <summary>
        /// XPO calls this constructor itself when it loads rows, so it has to keep taking a Session
        /// and do nothing beyond passing it to the base class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public xpoAccount(Session session) : base(session) { }

		/// <summary>
		/// Runs only for objects created in code, not for rows loaded from the database, so
		/// defaults for new accounts belong here after the base call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        
		#region accountnumber
		long _accountnumber;
		/// <summary>
		/// This is a plain Key without auto-generation, so accountnumber must be assigned before
		/// the first commit, and two new accounts given the same number collide on the primary key
		/// when they are saved.
		/// </summary>
		[Key]
		public long accountnumber {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _accountnumber; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<long>(nameof(accountnumber), ref _accountnumber, value); }
		}
		#endregion
		
		#region accountname
		string _accountname;
		/// <summary>
		/// Size sets the column length, and the column holds what EncryptionDB produces, so the
		/// converted text, not only the plain name, has to fit in 300 characters.
		/// </summary>
		[Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
		public string accountname {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _accountname; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(accountname), ref _accountname, value); }
		}
		#endregion
		
		#region City
		xpoCity _City;
		/// <summary>
		/// cityid is the foreign-key column. The association name must match the one on xpoCity,
		/// and XPO uses it to keep that city's collection in step when this reference changes.
		/// </summary>
		[Persistent(@"cityid")]
		[Association(@"AccountReferencesCity")]
		public xpoCity City {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _City; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<xpoCity>(nameof(City), ref _City, value); }
		}
		#endregion
		
		#region firstname
		string _firstname;
		/// <summary>
		/// Without a Size attribute this column gets XPO's default string length of 100 characters,
		/// unlike the sized and unlimited text fields around it.
		/// </summary>
		public string firstname {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _firstname; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(firstname), ref _firstname, value); }
		}
		#endregion
		
		#region lastname
		string _lastname;
		public string lastname {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _lastname; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(lastname), ref _lastname, value); }
		}
		#endregion
		
		#region disablestart
		System.Nullable<System.DateTime> _disablestart;
		/// <summary>
		/// A null is stored as database NULL, and nothing in this class relates disablestart to
		/// disableend or checks their order.
		/// </summary>
		public System.Nullable<System.DateTime> disablestart {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _disablestart; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<System.Nullable<System.DateTime>>(nameof(disablestart), ref _disablestart, value); }
		}
		#endregion
		
		#region disableend
		System.Nullable<System.DateTime> _disableend;
		public System.Nullable<System.DateTime> disableend {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _disableend; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<System.Nullable<System.DateTime>>(nameof(disableend), ref _disableend, value); }
		}
		#endregion
		
		#region disablenotes
		string _disablenotes;
		/// <summary>
		/// Size(-1) asks XPO for an unlimited text column, so long notes are not cut to a fixed
		/// length.
		/// </summary>
		[Size(-1)]
		public string disablenotes {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _disablenotes; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(disablenotes), ref _disablenotes, value); }
		}
		#endregion
		
		#region wampassword
		string _wampassword;
		[Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
		public string wampassword {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _wampassword; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(wampassword), ref _wampassword, value); }
		}
		#endregion
		
		#region wamemailaddress
		string _wamemailaddress;
		[Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
		public string wamemailaddress {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _wamemailaddress; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(wamemailaddress), ref _wamemailaddress, value); }
		}
		#endregion
		
		#region wamactive
		bool _wamactive;
		public bool wamactive {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _wamactive; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<bool>(nameof(wamactive), ref _wamactive, value); }
		}
		#endregion
		
		#region Partitions
		/// <summary>
		/// Aggregated makes each partition part of the account, so deleting the account deletes its
		/// partitions too. GetCollection builds the list on first read and hands back the same one
		/// afterwards.
		/// </summary>
		[Association(@"PartitionReferencesAccount")]
		[Aggregated]
		public XPCollection<xpoPartition> Partitions { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return GetCollection<xpoPartition>(nameof(Partitions)); }
		}
		#endregion
		
		#region xpoAccountEmails
		[Association(@"xpoAccountEmailReferencesxpoAccount")]
		[Aggregated]
		public XPCollection<xpoAccountEmail> xpoAccountEmails { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return GetCollection<xpoAccountEmail>(nameof(xpoAccountEmails)); }
		}
		#endregion
		
		#region xpoAccountGroups
		[Association(@"xpoAccountGroupReferencesxpoAccount")]
		[Aggregated]
		public XPCollection<xpoAccountGroup> xpoAccountGroups { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return GetCollection<xpoAccountGroup>(nameof(xpoAccountGroups)); }
		}
		#endregion
		
    }
}
