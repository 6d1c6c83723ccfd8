/*
 * Maps one row of the groups table: a named group with notes, an email, a start day, a duration in
 * days and two schedule references stored in the armscheduleid and disarmscheduleid columns.
 * Operators and account groups hang off it through two associations. The Operators list pairs with
 * xpoOperator.Group, and AccountGroups is aggregated, so its xpoAccountGroup rows are deleted
 * along with the group.
 */
namespace QuariNex.XpoData.Elnenix
{
    using DevExpress.Xpo;
    using System;

    [Persistent("groups")]
    public class xpoGroup : XPCustomObject
    {
        // Fields...
        private xpoSchedule _armscheduleid;
        private DateTime _startday;
        private string _name;
        private string _notes;
        private string _email;
        private xpoSchedule _disarmscheduleid;
        private long _groupid;
        private byte _durationdays;

        public xpoGroup(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) lets the database generate groupid on the first save; until then the property
        /// reads 0.
        /// </summary>
        [Key(true)]
        public long groupid
        {
            get
            {
                return _groupid;
            }
            set
            {
                SetPropertyValue<long>("groupid", ref _groupid, value);
            }
        }

        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                SetPropertyValue<string>("name", ref _name, value);
            }
        }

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

        [Size(-1)]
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

        /// <summary>
        /// Never stored; an in-memory selection flag.
        /// </summary>
        [NonPersistent]
        public bool np_select { get; set; }

        /// <summary>
        /// The two schedule references carry no Association, so xpoSchedule gets no list of the
        /// groups that point at it; only the column names are set here.
        /// </summary>
        [Persistent("disarmscheduleid")]
        public xpoSchedule DisarmSchedule
        {
            get
            {
                return _disarmscheduleid;
            }
            set
            {
                SetPropertyValue<xpoSchedule>("DisarmSchedule", ref _disarmscheduleid, value);

            }
        }

        [Persistent("armscheduleid")]
        public xpoSchedule ArmSchedule
        {
            get
            {
                return _armscheduleid;
            }
            set
            {
                SetPropertyValue<xpoSchedule>("ArmSchedule", ref _armscheduleid, value);
            }
        }

        public DateTime startday
        {
            get
            {
                return _startday;
            }
            set
            {
                SetPropertyValue<DateTime>("startday", ref _startday, value);
            }
        }

        /// <summary>
        /// A byte, so the duration runs from 0 to 255 days. A larger int has to be cast, and in the
        /// default unchecked context the cast wraps: (byte)300 stores 44.
        /// </summary>
        public byte durationdays
        {
            get
            {
                return _durationdays;
            }
            set
            {
                SetPropertyValue<byte>("durationdays", ref _durationdays, value);
            }
        }

        /// <summary>
        /// Filled from the operators whose Group points at this row. Adding an operator here also
        /// sets that operator's Group, because both sides share the association name.
        /// </summary>
        [Association("OperatorReferencesGroup")]
        public XPCollection<xpoOperator> Operators
        {
            get
            {
                return GetCollection<xpoOperator>("Operators");
            }
        }

        [Association("PartitionGroupReferencesGroup"), DevExpress.Xpo.Aggregated]
        public XPCollection<xpoAccountGroup> AccountGroups
        {
            get
            {
                return GetCollection<xpoAccountGroup>("AccountGroups");
            }
        }
    }
}
