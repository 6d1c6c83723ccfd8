/*
 * Maps one row of the installers table: the name, email, website, phone number and notes of an
 * installer. PartitionInstallations lists the xpoPartitionInstallation rows joined by the
 * association named PartitionInstallationReferencesCompany. Because that collection is aggregated,
 * those rows are deleted when the installer is deleted.
 */
namespace QuariNex.XpoData.Elnenix
{
    using DevExpress.Xpo;

    [Persistent("installers")]
    public class xpoInstaller : XPCustomObject
    {
        // Fields...
        private long _installerid;
        private string _installername;
        private string _email;
        private string _website;
        private string _notes;
        private string _phonenumber;

        public xpoInstaller(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long installerid
        {
            get
            {
                return _installerid;
            }
            set
            {
                SetPropertyValue<long>("installerid", ref _installerid, value);
            }
        }

        public string installername
        {
            get
            {
                return _installername;
            }
            set
            {
                SetPropertyValue<string>("installername", ref _installername, value);
            }
        }

        public string email
        {
            get
            {
                return _email;
            }
            set
            {
                SetPropertyValue<string>("email", ref _email, value);
            }
        }

        public string website
        {
            get
            {
                return _website;
            }
            set
            {
                SetPropertyValue<string>("website", ref _website, value);
            }
        }

        /// <summary>
        /// Size(-1) lifts the length limit, so notes maps to an unlimited text column. The other
        /// strings keep XPO's default length of 100 characters.
        /// </summary>
        [Size(-1)]
        public string notes
        {
            get
            {
                return _notes;
            }
            set
            {
                SetPropertyValue<string>("notes", ref _notes, value);
            }
        }

        /// <summary>
        /// Never stored; an in-memory selection flag.
        /// </summary>
        [NonPersistent]
        public bool np_select { get; set; }

        public string phonenumber
        {
            get
            {
                return _phonenumber;
            }
            set
            {
                SetPropertyValue<string>("phonenumber", ref _phonenumber, value);
            }
        }

        /// <summary>
        /// This association name must match exactly the one on the reference property in
        /// xpoPartitionInstallation, or XPO cannot pair the two ends.
        /// </summary>
        [Association("PartitionInstallationReferencesCompany"), DevExpress.Xpo.Aggregated]
        public XPCollection<xpoPartitionInstallation> PartitionInstallations
        {
            get
            {
                return GetCollection<xpoPartitionInstallation>("PartitionInstallations");
            }
        }
    }
}
