/*
 * Maps the about table and the account tables to XPO persistent classes, using attributes to set
 * table names, column names, sizes and key generation. xpoAccount is the parent of xpoAccountEmail
 * and xpoAccountGroup through named associations. Each child's Account reference stores the
 * parent's key in an accountnumber column, and the parent's aggregated collection lists those
 * children, so deleting an account deletes them as well. Every setter goes through
 * SetPropertyValue, which stores the value and raises XPO's change notification so the session
 * knows what to save. Several string columns pass through the EncryptionDB converter on their way
 * to and from the database.
 */
using System;
using DevExpress.Xpo;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// As an XPLiteObject this table gets no optimistic-lock column and no deferred deletion, so a
    /// deleted row is removed outright rather than marked.
    /// </summary>
    [Persistent("about")]
    public class xpoAbout : XPLiteObject
    {

        public override void AfterConstruction() { base.AfterConstruction(); }

        private long _aboutid;
        /// <summary>
        /// Key(true) makes XPO generate the key on insert, so a new object holds 0 until it is
        /// saved.
        /// </summary>
        [Key(true)]
        public long aboutid
        {
            get { return _aboutid; }
            set { SetPropertyValue<long>("aboutid", ref _aboutid, value); }
        }

        /// <summary>
        /// A string with no Size attribute gets XPO's default column length of 100 characters;
        /// strings further down that also lack one share this limit.
        /// </summary>
        private string _hid;
        public string hid
        {
            get { return _hid; }
            set { SetPropertyValue<string>("hid", ref _hid, value); }
        }

        private byte[] _license;
        /// <summary>
        /// Size(-1) removes the length limit so the whole byte array fits in the column named lic
        /// rather than in one named after the property.
        /// </summary>
        [Size(-1)]
        [Delayed(true)][Persistent("lic")]
        public byte[] license
        {
            get { return _license; }
            set { SetPropertyValue<byte[]>("license", ref _license, value); }
        }

        private string _lockdown;
        /// <summary>
        /// From here on several properties carry Persistent names: lockdown is stored as stlck,
        /// serialnumber as sn and companyname as cn. Editing one of these strings points the
        /// property at a different column, while renaming the property alone leaves the column
        /// unchanged.
        /// </summary>
        [Persistent("stlck")]
        public string lockdown
        {
            get { return _lockdown; }
            set { SetPropertyValue<string>("lockdown", ref _lockdown, value); }
        }

        private string _serialnumber;
        [Persistent("sn")]
        public string serialnumber
        {
            get { return _serialnumber; }
            set { SetPropertyValue<string>("serialnumber", ref _serialnumber, value); }
        }

        private string _companyname;
        [Persistent("cn")]
        public string companyname
        {
            get { return _companyname; }
            set { SetPropertyValue<string>("companyname", ref _companyname, value); }
        }

        /// <summary>
        /// Non-nullable, so an object that never sets it holds DateTime.MinValue.
        /// </summary>
        private DateTime _expiration;
        [Persistent("exp")]
        public DateTime expiration
        {
            get { return _expiration; }
            set { SetPropertyValue<DateTime>("expiration", ref _expiration, value); }
        }

        private DateTime _supportexpiration;
        [Persistent("supexp")]
        public DateTime supportexpiration
        {
            get { return _supportexpiration; }
            set { SetPropertyValue<DateTime>("supportexpiration", ref _supportexpiration, value); }
        }

        private string _languagecode;
        [Persistent("lang")]
        public string languagecode
        {
            get { return _languagecode; }
            set { SetPropertyValue<string>("languagecode", ref _languagecode, value); }
        }

        private int _workstations;
        [Persistent("ws")]
        public int workstations
        {
            get { return _workstations; }
            set { SetPropertyValue<int>("workstations", ref _workstations, value); }
        }

        private UInt64 _accountlimit;
        [Persistent("al")]
        public UInt64 accountlimit
        {
            get { return _accountlimit; }
            set { SetPropertyValue<UInt64>("accountlimit", ref _accountlimit, value); }
        }

        private string _stm;
        /// <summary>
        /// Properties with no Persistent attribute, from here down to nbguards, use their own names
        /// as column names.
        /// </summary>
        public string stm
        {
            get { return _stm; }
            set { SetPropertyValue<string>("stm", ref _stm, value); }
        }

        private string _cam;
        public string cam
        {
            get { return _cam; }
            set { SetPropertyValue<string>("cam", ref _cam, value); }
        }

        private string _ppp;
        public string ppp
        {
            get { return _ppp; }
            set { SetPropertyValue<string>("ppp", ref _ppp, value); }
        }

        private string _aps;
        public string aps
        {
            get { return _aps; }
            set { SetPropertyValue<string>("aps", ref _aps, value); }
        }

        private string _wam;
        public string wam
        {
            get { return _wam; }
            set { SetPropertyValue<string>("wam", ref _wam, value); }
        }

        private int _wop;
        public int wop
        {
            get { return _wop; }
            set { SetPropertyValue<int>("wop", ref _wop, value); }
        }

        private string _camf;
        public string camf
        {
            get { return _camf; }
            set { SetPropertyValue<string>("camf", ref _camf, value); }
        }

        private string _camoc;
        public string camoc
        {
            get { return _camoc; }
            set { SetPropertyValue<string>("camoc", ref _camoc, value); }
        }

        private string _sip;
        public string sip
        {
            get { return _sip; }
            set { SetPropertyValue<string>("sip", ref _sip, value); }
        }

        private string _guards;
        public string guards
        {
            get { return _guards; }
            set { SetPropertyValue<string>("guards", ref _guards, value); }
        }

        private int _nbguards;
        public int nbguards
        {
            get { return _nbguards; }
            set { SetPropertyValue<int>("nbguards", ref _nbguards, value); }
        }

        private int _webopcount;
        /// <summary>
        /// Stored in the wopcnt column, which is separate from the wop column above.
        /// </summary>
        [Persistent("wopcnt")]
        public int webopcount
        {
            get { return _webopcount; }
            set { SetPropertyValue<int>("webopcount", ref _webopcount, value); }
        }

        private byte _wamon;
        public byte wamon
        {
            get { return _wamon; }
            set { SetPropertyValue<byte>("wamon", ref _wamon, value); }
        }

        private byte _repon;
        public byte repon
        {
            get { return _repon; }
            set { SetPropertyValue<byte>("repon", ref _repon, value); }
        }

        private byte _stmon;
        public byte stmon
        {
            get { return _stmon; }
            set { SetPropertyValue<byte>("stmon", ref _stmon, value); }
        }

        private byte _emailon;
        public byte emailon
        {
            get { return _emailon; }
            set { SetPropertyValue<byte>("emailon", ref _emailon, value); }
        }

        private string _tlc;
        public string tlc
        {
            get { return _tlc; }
            set { SetPropertyValue<string>("tlc", ref _tlc, value); }
        }

        private string _apspro;
        public string apspro
        {
            get { return _apspro; }
            set { SetPropertyValue<string>("apspro", ref _apspro, value); }
        }

        private string _whatsnew;
        /// <summary>
        /// Size(-1) lets this text exceed the default 100-character column length.
        /// </summary>
        [Size(-1)]
        public string whatsnew
        {
            get { return _whatsnew; }
            set { SetPropertyValue<string>("whatsnew", ref _whatsnew, value); }
        }

        private byte[] _updatefile;
        [Delayed(true)]
        public byte[] updatefile
        {
            get { return _updatefile; }
            set { SetPropertyValue<byte[]>("updatefile", ref _updatefile, value); }
        }

        private string _lastcheckin;
        /// <summary>
        /// The EncryptionDB converter stands between the property and the chkl column: the column
        /// holds the converter's storage value, and reading converts it back. Size(200) therefore
        /// limits the converted text, not the value the code assigns.
        /// </summary>
        [Delayed(true)]
        [Persistent("chkl")]
        [ValueConverter(typeof(EncryptionDB))]
        [Size(200)]
        public string lastcheckin
        {
            get { return _lastcheckin; }
            set { SetPropertyValue<string>("lastcheckin", ref _lastcheckin, value); }
        }

        private string _nextcheckin;
        /// <summary>
        /// Uses the same converter and length limit as lastcheckin but is stored in chkn. The order
        /// of the attributes has no effect.
        /// </summary>
        [Delayed(true)]
        [ValueConverter(typeof(EncryptionDB))]
        [Persistent("chkn")]
        [Size(200)]
        public string nextcheckin
        {
            get { return _nextcheckin; }
            set { SetPropertyValue<string>("nextcheckin", ref _nextcheckin, value); }
        }

        private byte _checkinfail;
        [Persistent("chkf")]
        public byte checkinfail
        {
            get { return _checkinfail; }
            set { SetPropertyValue<byte>("checkinfail", ref _checkinfail, value); }
        }

        private string _itrack;
        public string itrack
        {
            get { return _itrack; }
            set { SetPropertyValue<string>("itrack", ref _itrack, value); }
        }

        private string _torbenia;
        public string torbenia
        {
            get { return _torbenia; }
            set { SetPropertyValue<string>("torbenia", ref _torbenia, value); }
        }

        private byte[] _companylogo;
        [Delayed(true)]
        public byte[] companylogo
        {
            get { return _companylogo; }
            set { SetPropertyValue<byte[]>("companylogo", ref _companylogo, value); }
        }

    }

    /// <summary>
    /// OptimisticLocking(false) leaves out XPO's lock column, so two sessions saving the same
    /// account both succeed and the later save wins. As an XPCustomObject it keeps deferred
    /// deletion, and its key is not generated.
    /// </summary>
    [OptimisticLocking(false)]
	[Persistent("accounts")]
    public class xpoAccount : XPCustomObject
    {
        /// <summary>
        /// Ties the new object to the given session, whose unit of work saves or deletes it.
        /// </summary>
        public xpoAccount(Session session) : base(session) { }
        public override void AfterConstruction() {base.AfterConstruction(); }

        private long _accountnumber;
        /// <summary>
        /// A plain Key is not generated by XPO. The caller must assign a unique account number
        /// before saving, and two new accounts with the same number clash on insert.
        /// </summary>
        [Key]
        public long accountnumber
        {
            get { return _accountnumber; }
            set { SetPropertyValue<long>("accountnumber", ref _accountnumber, value); }
        }

        private string _accountname;
        /// <summary>
        /// Passed through EncryptionDB like the check-in fields. Size(300) limits the converted
        /// value that is stored.
        /// </summary>
        [ValueConverter(typeof(EncryptionDB))]
        [Size(300)]
        public string accountname
        {
            get { return _accountname; }
            set { SetPropertyValue<string>("accountname", ref _accountname, value); }
        }


        private xpoCity _city;
        /// <summary>
        /// The foreign key column cityid holds the city's key. XPO pairs this reference with a
        /// collection only through the identical association name.
        /// </summary>
        [Association("AccountReferencesCity")]
        [Persistent("cityid")]
        public xpoCity City
        {
            get { return _city; }
            set { SetPropertyValue<xpoCity>("City", ref _city, value);  }
        }

        private string _firstname;
        public string firstname
        {
            get { return _firstname; }
            set { SetPropertyValue<string>("firstname", ref _firstname, value); }
        }

        private string _lastname;
        public string lastname
        {
            get { return _lastname; }
            set { SetPropertyValue<string>("lastname", ref _lastname, value); }
        }

        private DateTime? _disablestart;
        /// <summary>
        /// Nullable, so an empty column reads back as null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? disablestart
        {
            get { return _disablestart; }
            set { SetPropertyValue<DateTime?>("disablestart", ref _disablestart, value); }
        }

        private DateTime? _disableend;
        public DateTime? disableend
        {
            get { return _disableend; }
            set { SetPropertyValue<DateTime?>("disableend", ref _disableend, value); }
        }

        private string _disablenotes;
        [Size(-1)]
        public string disablenotes
        {
            get { return _disablenotes; }
            set { SetPropertyValue<string>("disablenotes", ref _disablenotes, value); }
        }

        private string _wampassword;
        /// <summary>
        /// Stored only in converted form through EncryptionDB, within 300 characters of converted
        /// text.
        /// </summary>
        [Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
        public string wampassword
        {
            get { return _wampassword; }
            set { SetPropertyValue<string>("wampassword", ref _wampassword, value); }
        }

        private string _wamemailaddress;
        [Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
        public string wamemailaddress
        {
            get { return _wamemailaddress; }
            set { SetPropertyValue<string>("wamemailaddress", ref _wamemailaddress, value); }
        }

        private bool _wamactive;
        public bool wamactive
        {
            get { return _wamactive; }
            set { SetPropertyValue<bool>("wamactive", ref _wamactive, value); }
        }

        /// <summary>
        /// Aggregated, so deleting the account deletes its partitions too. GetCollection returns
        /// the collection XPO keeps for this association and loads the matching rows on first
        /// access.
        /// </summary>
        [Aggregated, Association("PartitionReferencesAccount")]
        public XPCollection<xpoPartition> Partitions
        {
            get { return GetCollection<xpoPartition>("Partitions"); }
        }

        /// <summary>
        /// Pairs with xpoAccountEmail.Account through the shared association name. Assigning an
        /// email's Account adds it to this collection, and the email is deleted along with the
        /// account.
        /// </summary>
        [Association("xpoAccountEmailReferencesxpoAccount"), Aggregated]
        public XPCollection<xpoAccountEmail> xpoAccountEmails
        {
            get { return GetCollection<xpoAccountEmail>("xpoAccountEmails"); }
        }

        /// <summary>
        /// Pairs with xpoAccountGroup.Account. Its rows are deleted with the account in the same
        /// way as the emails.
        /// </summary>
        [Association("xpoAccountGroupReferencesxpoAccount"), Aggregated]
        public XPCollection<xpoAccountGroup> xpoAccountGroups
        {
            get { return GetCollection<xpoAccountGroup>("xpoAccountGroups"); }
        }
    }
    [Persistent("account_emails")]
    public partial class xpoAccountEmail : XPCustomObject
    {
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Unlike xpoAccount, this class keeps XPO's default optimistic locking, so saving a stale
        /// copy after another session has changed the row raises a lock exception. Its key is
        /// generated on insert.
        /// </summary>
        private long _accountemailid;
        [Key(true)]
        public long accountemailid
        {
            get { return _accountemailid; }
            set { SetPropertyValue<long>("accountemailid", ref _accountemailid, value); }
        }

        private xpoAccount _account;
        /// <summary>
        /// Stored in the accountnumber column, which holds the owning xpoAccount's key value.
        /// </summary>
        [Association("xpoAccountEmailReferencesxpoAccount")]
        [Persistent("accountnumber")]
        public xpoAccount Account
        {
            get { return _account; }
            set { SetPropertyValue<xpoAccount>("Account", ref _account, value); }
        }

        /// <summary>
        /// Size(-1) leaves the notes text without a length limit.
        /// </summary>
        [Size(-1)]
        public string notes
        {
            get { return _notes; }
            set { SetPropertyValue<string>("notes", ref _notes, value); }
        }

        private string _notes;

        /// <summary>
        /// Converted by EncryptionDB before storage, with Size(300) bounding the stored form.
        /// </summary>
        [ValueConverter(typeof(EncryptionDB))]
        [Size(300)]
        public string email
        {
            get { return _email; }
            set { SetPropertyValue<string>("email", ref _email, value); }
        }

        private string _email;

        public bool sendreport
        {
            get { return _sendreport; }
            set { SetPropertyValue<bool>("sendreport", ref _sendreport, value); }
        }

        private bool _sendreport;

        public bool shared
        {
            get { return _shared; }
            set { SetPropertyValue<bool>("shared", ref _shared, value); }
        }

        private bool _shared;

        /// <summary>
        /// Aggregated, so deletion cascades two levels: deleting an account deletes its emails, and
        /// each email deletes its alarm code emails.
        /// </summary>
        [Association("xpoAlarmCodeEmailReferencesxpoAccountEmail"), Aggregated]
        public XPCollection<xpoAlarmCodeEmail> xpoAlarmCodeEmails
        {
            get { return GetCollection<xpoAlarmCodeEmail>("xpoAlarmCodeEmails"); }
        }
    }

    /// <summary>
    /// Each row links one account to one group through two references, so it serves as a
    /// many-to-many link. Nothing here stops the same account and group pair from being stored
    /// twice.
    /// </summary>
    [OptimisticLocking(false)]
	[Persistent("account_groups")]
    public class xpoAccountGroup : XPCustomObject
    {
        public override void AfterConstruction() { base.AfterConstruction(); }

        private long _accountgroupid;
        [Key(true)]
        public long accountgroupid
        {
            get { return _accountgroupid; }
            set { SetPropertyValue<long>("accountgroupid", ref _accountgroupid, value); }
        }

        private xpoAccount _account;
        [Persistent("accountnumber")]
        [Association("xpoAccountGroupReferencesxpoAccount")]
        public xpoAccount Account
        {
            get { return _account; }
            set { SetPropertyValue<xpoAccount>("Account", ref _account, value); }
        }

        private xpoGroup _group;
        /// <summary>
        /// Stored in groupid. The association name must match the one on xpoGroup's collection for
        /// XPO to pair them.
        /// </summary>
        [Persistent("groupid")]
        [Association("PartitionGroupReferencesGroup")]
        public xpoGroup Group
        {
            get { return _group; }
            set { SetPropertyValue<xpoGroup>("Group", ref _group, value); }
        }
    }
}
