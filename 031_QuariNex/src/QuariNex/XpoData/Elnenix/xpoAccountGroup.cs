/*
 * Links one account to one group in the account_groups table, with a generated key, the account in
 * accountnumber and the group in groupid. The account's collection aggregates these links, so
 * deleting the account deletes them. Nothing here prevents the same account and group from being
 * linked twice.
 */
using DevExpress.Xpo;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix 
{
    /// <summary>
    /// There is no lock-version column, so concurrent edits to the same link are not detected.
    /// </summary>
    [Persistent(@"account_groups")]
    [OptimisticLocking(false)]
    public class xpoAccountGroup : DevExpress.Xpo.XPCustomObject 
	{ 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public xpoAccountGroup(Session session) : base(session) { }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        
		#region accountgroupid
		long _accountgroupid;
		/// <summary>
		/// The key is generated on save and reads 0 until the first commit.
		/// </summary>
		[Key(true)]
		public long accountgroupid {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _accountgroupid; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<long>(nameof(accountgroupid), ref _accountgroupid, value); }
		}
		#endregion
		
		#region Account
		xpoAccount _Account;
		[Persistent(@"accountnumber")]
		[Association(@"xpoAccountGroupReferencesxpoAccount")]
		public xpoAccount Account {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _Account; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<xpoAccount>(nameof(Account), ref _Account, value); }
		}
		#endregion
		
		#region Group
		xpoGroup _Group;
		/// <summary>
		/// XPO pairs this end with the collection on xpoGroup by this exact association name, so
		/// renaming it on one side only breaks the pairing.
		/// </summary>
		[Persistent(@"groupid")]
		[Association(@"PartitionGroupReferencesGroup")]
		public xpoGroup Group {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _Group; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { SetPropertyValue<xpoGroup>(nameof(Group), ref _Group, value); }
		}
		#endregion
		
    }
}
