using DevExpress.Xpo;

namespace LogManager.ORMDataModel
{
    [PersistentAttribute("log")]
    public class xpoLog : XPLiteObject
    {
        private long fid;
		/// <summary>
		/// Key(true) makes the key generated automatically, so callers never assign id.
		/// </summary>
		[Key(true)]
		public long id
		{
			get { return fid; }
			// The name passed to SetPropertyValue must match the property name for change tracking
			// to report the right member.
			set { SetPropertyValue("id", ref fid, value); }
        }

        private long fuserid;
        public long userid
        {
            get { return fuserid; }
            set { SetPropertyValue("userid", ref fuserid, value); }
        }

        private System.DateTime ftimestamp;
        /// <summary>
        /// The property is named timestamp, but the column is time_stamp.
        /// </summary>
        [PersistentAttribute("time_stamp")]
        public System.DateTime timestamp
        {
            get { return ftimestamp; }
            set { SetPropertyValue("timestamp", ref ftimestamp, value); }
        }

        private byte faction;
        /// <summary>
        /// Holds a value from one of the UserActionTypes enums cast to byte. The entry's type says
        /// which enum applies.
        /// </summary>
        public byte action
        {
            get { return faction; }
            set { SetPropertyValue("action", ref faction, value); }
        }
        /// <summary>
        /// Objects must be created with a Session so they are tracked and saved by it.
        /// </summary>
        public xpoLog(Session session) : base(session) { }
        /// <summary>
        /// Runs only when a new object is created, not when one is loaded. It adds nothing beyond
        /// the base call.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    [PersistentAttribute("guard_log")]
    public class xpoGuardLog : xpoLog
    {
        private string fusername;
        /// <summary>
        /// The username column takes the guard's login name. fullname stores first and last name
        /// joined by a space.
        /// </summary>
        [PersistentAttribute("user_name")]
        public string username
        {
            get { return fusername; }
            set { SetPropertyValue("username", ref fusername, value); }
        }

        private string ffullname;
        [PersistentAttribute("full_name")]
        public string fullname
        {
            get { return ffullname; }
            set { SetPropertyValue("fullname", ref ffullname, value); }
        }
        public xpoGuardLog(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
    [PersistentAttribute("mission_log")]
    public class xpoMissionLog : xpoLog
    {
        private long fmissionid;
        [PersistentAttribute("mission_id")]
        public long missionid
        {
            get { return fmissionid; }
            set { SetPropertyValue("missionid", ref fmissionid, value); }
        }

        private byte fmissionstatus;
        /// <summary>
        /// Stores the mission's status as a byte when the action is logged.
        /// </summary>
        [PersistentAttribute("mission_status")]
        public byte missionstatus
        {
            get { return fmissionstatus; }
            set { SetPropertyValue("missionstatus", ref fmissionstatus, value); }
        }
        public xpoMissionLog(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
    [PersistentAttribute("operator_log")]
    public class xpoOperatorLog : xpoLog
    {
        /// <summary>
        /// LoggerManager does not set this field or operatorname, so they are only filled if other
        /// code assigns them.
        /// </summary>
        private string foperatornumber;
        [PersistentAttribute("operator_number")]
        public string operatornumber
        {
            get { return foperatornumber; }
            set { SetPropertyValue("operatornumber", ref foperatornumber, value); }
        }

        private string foperatorname;
        [PersistentAttribute("operator_name")]
        public string operatorname
        {
            get { return foperatorname; }
            set { SetPropertyValue("operatorname", ref foperatorname, value); }
        }

        private string faccoutname;
        /// <summary>
        /// The property is spelled accoutname and is mapped to column account_name.
        /// </summary>
        [PersistentAttribute("account_name")]
        public string accoutname
        {
            get { return faccoutname; }
            set { SetPropertyValue("accoutname", ref faccoutname, value); }
        }

        private string fpartitionname;
        [PersistentAttribute("partition_name")]
        public string partitionname
        {
            get { return fpartitionname; }
            set { SetPropertyValue("partitionname", ref fpartitionname, value); }
        }

        private byte fitemtype;
        /// <summary>
        /// Holds an OperatorActionItemTypes value cast to byte. itemid then identifies a guard,
        /// mission or vehicle row.
        /// </summary>
        [PersistentAttribute("item_type")]
        public byte itemtype
        {
            get { return fitemtype; }
            set { SetPropertyValue("itemtype", ref fitemtype, value); }
        }

        private long fitemid;
        [PersistentAttribute("item_id")]
        public long itemid
        {
            get { return fitemid; }
            set { SetPropertyValue("itemid", ref fitemid, value); }
        }
        public xpoOperatorLog(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
    [PersistentAttribute("vehicule_log")]
    public class xpoVehiculeLog : xpoLog
    {
        
        private long fvehicleid;
        [PersistentAttribute("vehicle_id")]
        public long vehicleid
        {
            get { return fvehicleid; }
            set { SetPropertyValue("vehicleid", ref fvehicleid, value); }
        }

        private string fvehiclenotes;
        /// <summary>
        /// Holds free text supplied by the caller of the vehicle Log overload.
        /// </summary>
        [PersistentAttribute("vehicle_notes")]
        public string vehiclenotes
        {
            get { return fvehiclenotes; }
            set { SetPropertyValue("vehiclenotes", ref fvehiclenotes, value); }
        }
        public xpoVehiculeLog(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
