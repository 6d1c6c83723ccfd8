/*
 * Maps one row of the operators table: login data, personal details, phone extensions and
 * user-interface preferences for one operator. The operator sits at the centre of several
 * associations. It belongs to one xpoGroup through the groupid column, and it owns its rights,
 * docking settings, grid settings and status rows through aggregated collections, so deleting an
 * operator deletes all four kinds of child row. The password and email values pass through the
 * EncryptionDB converter on their way to and from the database.
 */
namespace QuariNex.XpoData.Elnenix
{
    using DevExpress.Xpo;
    using QuariNex.XpoData.ORMDataModelCode;

    [Persistent("operators")]
    public partial class xpoOperator : XPCustomObject
    {
        // Fields...
        private bool _deadman;
        private byte _forceautopickup;
        private string _phonenumber;
        private string _lastname;
        private long _operatornumber;
        private string _weboperatorlanguage;
        private bool _active;
        private xpoGroup _groupid;
        private string _firstname;
        private string _password;
        private bool _autologin;
        private string _email;
        private string _extension;
        private string _sipextension;
        private string _skinname;
        private bool _tooltips;

        /// <summary>
        /// XPO calls this constructor both for new objects and when it loads rows, so defaults
        /// belong in AfterConstruction, which runs only for new objects.
        /// </summary>
        public xpoOperator(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key without true means operatornumber is not generated. The caller must assign a unique
        /// number before the first save, and it is the value that the child tables store in their
        /// operatornumber column.
        /// </summary>
        [Key]
        public long operatornumber
        {
            get
            {
                return _operatornumber;
            }
            set
            {
                SetPropertyValue<long>("operatornumber", ref _operatornumber, value);
            }
        }

        /// <summary>
        /// ValueConverter runs EncryptionDB whenever the value is written or read, so the property
        /// holds the unconverted text while the column holds the converted form. Size(300) limits
        /// the stored, converted value, not the text as entered.
        /// </summary>
        [Size(300), ValueConverter(typeof(EncryptionDB))]
        public string password
        {
            get
            {
                return _password;
            }
            set
            {
                SetPropertyValue<string>("password", ref _password, value);
            }
        }

        public bool tooltips
        {
            get
            {
                return _tooltips;
            }
            set
            {
                SetPropertyValue<bool>("tooltips", ref _tooltips, value);
            }
        }

        public string skinname
        {
            get
            {
                return _skinname;
            }
            set
            {
                SetPropertyValue<string>("skinname", ref _skinname, value);
            }
        }

        public bool deadman
        {
            get
            {
                return _deadman;
            }
            set
            {
                SetPropertyValue<bool>("deadman", ref _deadman, value);
            }
        }

        public bool autologin
        {
            get
            {
                return _autologin;
            }
            set
            {
                SetPropertyValue<bool>("autologin", ref _autologin, value);
            }
        }

        /// <summary>
        /// Pairs with xpoGroup.Operators. Setting Group moves the operator from the old group's
        /// list to the new one, and null leaves the groupid column empty.
        /// </summary>
        [Association("OperatorReferencesGroup"), Persistent("groupid")]
        public xpoGroup Group
        {
            get
            {
                return _groupid;
            }
            set
            {
                SetPropertyValue<xpoGroup>("Group", ref _groupid, value);
            }
        }

        /// <summary>
        /// A byte rather than a bool like the other flags, so it can hold values from 0 to 255.
        /// </summary>
        public byte forceautopickup
        {
            get
            {
                return _forceautopickup;
            }
            set
            {
                SetPropertyValue<byte>("forceautopickup", ref _forceautopickup, value);
            }
        }

        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                SetPropertyValue<bool>("active", ref _active, value);
            }
        }

        public string firstname
        {
            get
            {
                return _firstname;
            }
            set
            {
                SetPropertyValue<string>("firstname", ref _firstname, value);
            }
        }

        public string lastname
        {
            get
            {
                return _lastname;
            }
            set
            {
                SetPropertyValue<string>("lastname", ref _lastname, value);
            }
        }

        [Size(300), ValueConverter(typeof(EncryptionDB))]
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

        public string extension
        {
            get
            {
                return _extension;
            }
            set
            {
                SetPropertyValue<string>("extension", ref _extension, value);
            }
        }

        /// <summary>
        /// The property name and the column name differ. The column is woplanguage, while the
        /// string passed to SetPropertyValue and any criteria use weboperatorlanguage.
        /// </summary>
        [Persistent("woplanguage")]
        public string weboperatorlanguage
        {
            get
            {
                return _weboperatorlanguage;
            }
            set
            {
                SetPropertyValue<string>("weboperatorlanguage", ref _weboperatorlanguage, value);
            }
        }

        public string sipextension
        {
            get
            {
                return _sipextension;
            }
            set
            {
                SetPropertyValue<string>("sipextension", ref _sipextension, value);
            }
        }

        /// <summary>
        /// Aggregated, so deleting the operator deletes every xpoOperatorRight row it owns. Rights
        /// are reached through those link rows, not directly.
        /// </summary>
        [Association("OperatorRightReferencesOperator"), DevExpress.Xpo.Aggregated]
        public XPCollection<xpoOperatorRight> OperatorRights
        {
            get
            {
                return GetCollection<xpoOperatorRight>("OperatorRights");
            }
        }

        [Association("xpoDockingSettingsReferencesxpoOperator"), DevExpress.Xpo.Aggregated]
        public XPCollection<xpoDockingSetting> xpoDockingSettingsCollection
        {
            get
            {
                return GetCollection<xpoDockingSetting>("xpoDockingSettingsCollection");
            }
        }

        /// <summary>
        /// Paired with xpoGridSetting.Operator; adding a setting to this collection sets that
        /// setting's Operator.
        /// </summary>
        [Association("xpoGridSettingReferencesxpoOperator"), DevExpress.Xpo.Aggregated]
        public XPCollection<xpoGridSetting> xpoGridSettings
        {
            get
            {
                return GetCollection<xpoGridSetting>("xpoGridSettings");
            }
        }

        /// <summary>
        /// xpoOperatorStatus uses the operator itself as its key, so this collection holds at most
        /// one row.
        /// </summary>
        [Association("xpoOperatorStatusReferencesxpoOperator"), DevExpress.Xpo.Aggregated]
        public XPCollection<xpoOperatorStatus> xpoOperatorStatusCollection
        {
            get
            {
                return GetCollection<xpoOperatorStatus>("xpoOperatorStatusCollection");
            }
        }
    }
}
