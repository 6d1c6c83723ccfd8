/*
 * Maps the base user record and the guard that extends it. xpoIUser holds only the generated
 * userid and owns the user's chat rooms, chat messages and notifications. xpoGuard adds login,
 * contact, device and status data, and links the guard to a vehicle, locations, missions and skill
 * entries. Under XPO's default own-table inheritance, a guard is stored as a row in iuser plus a
 * row in guards that share the same key. The Aggregated markers decide what a delete takes with
 * it.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using QuariNex.XpoData.ORMDataModelCode;
using System;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("iuser")]
    public class xpoIUser : XPLiteObject
    {
        public xpoIUser() : base()
        {

        }

        public xpoIUser(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long userid
        {
            get; set;
        }


        /// <summary>
        /// Aggregated, so deleting the user also deletes these chat rooms. The two room collections
        /// use different association names, so a chat room carries two separate user references,
        /// and each collection lists the rooms on one side of them.
        /// </summary>
        [Association("xpoChatRoomReferencesxpoIUser"), Aggregated]
        public XPCollection<xpoChatRoom> xpoChatRooms
        {
            get { return GetCollection<xpoChatRoom>("xpoChatRooms"); }
        }


        [Association("xpoChatRoomReferencesxpoIUser1"), Aggregated]
        public XPCollection<xpoChatRoom> xpoChatRooms1
        {
            get { return GetCollection<xpoChatRoom>("xpoChatRooms1"); }
        }


        [Association("xpoChatMessageReferencesxpoIUser"), Aggregated]
        public XPCollection<xpoChatMessage> xpoChatMessages
        {
            get { return GetCollection<xpoChatMessage>("xpoChatMessages"); }
        }


        [Association("xpoMCBNotificationsReferencesxpoIUser"), Aggregated]
        public XPCollection<xpoMCBNotifications> xpoMCBNotificationsCollection
        {
            get { return GetCollection<xpoMCBNotifications>("xpoMCBNotificationsCollection"); }
        }

    }
    
    [Persistent("guards")]
    public class xpoGuard : xpoIUser
    {
        public xpoGuard() : base()
        {

        }

        public xpoGuard(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The unique index makes the database reject a second guard with the same username, so
        /// saving a duplicate fails at commit.
        /// </summary>
        [Indexed(Name = "unq_guard_username", Unique = true)]
        public string username
        {
            get; set;
        }

        /// <summary>
        /// XPO passes the value through EncryptionDB when writing the column and back through it
        /// when reading.
        /// </summary>
        [ValueConverter(typeof(EncryptionDB))]
        public string password
        {
            get; set;
        }

        [Size(200)]
        public string firstname
        {
            get; set;
        }

        [Size(200)]
        public string lastname
        {
            get; set;
        }

        public string phonenumber
        {
            get; set;
        }

        public string email
        {
            get; set;
        }

        public byte[] photo
        {
            get; set;
        }

        /// <summary>
        /// When the guard record was last changed by the management program (its list sorts by it).
        /// </summary>
        public DateTime updatedAt
        {
            get; set;
        }

        /// <summary>
        /// 0 while a password set by the management program waits for the guard's first login.
        /// </summary>
        public int activated
        {
            get; set;
        }

        /// <summary>
        /// The password handed to the guard on a reset (activated is 0 until it is used).
        /// </summary>
        [ValueConverter(typeof(EncryptionDB))]
        public string activationPasswd
        {
            get; set;
        }

        /// <summary>
        /// The guard's history as the management program last wrote it.
        /// </summary>
        [Size(-1)]
        public string logString
        {
            get; set;
        }

        /// <summary>
        /// 1 once the guard's assignments were handed on to others.
        /// </summary>
        public int revoked
        {
            get; set;
        }

        public byte status
        {
            get;set;
        }

        public byte batterylevel
        {
            get;set;
        }
        [Size(-1)]
        public string authtoken
        {
            get;set;
        }

        /// <summary>
        /// Stored in the registrationid column, while criteria and queries still use the property
        /// name.
        /// </summary>
        [Persistent("registrationid")]
        [Size(-1)]
        public string googleregistrationid
        {
            get; set;
        }

        /// <summary>
        /// The column keeps the time zone, unlike a plain timestamp.
        /// </summary>
        [DbType("timestamp with time zone")]
        public DateTime lastconnected
        {
            get; set;
        }

        /// <summary>
        /// Aggregated on a single reference, so deleting the guard also deletes its vehicle. The
        /// foreign key lives in the vehicleid column.
        /// </summary>
        [Association("xpoGuardReferencesxpoGuardVehicle"), Aggregated]
        [Persistent("vehicleid")]
        public xpoGuardVehicle Vehicle
        {
            get; set;
        }

        /// <summary>
        /// Not aggregated, so a guard's locations and missions outlive it.
        /// </summary>
        [Association("xpoGuardLocationReferencesxpoGuard")]
        public XPCollection<xpoGuardLocation> xpoGuardLocations
        {
            get { return GetCollection<xpoGuardLocation>("xpoGuardLocations"); }
        }


        [Association("xpoGuardMissionReferencesxpoGuard")]
        public XPCollection<xpoGuardMission> xpoGuardMissions
        {
            get { return GetCollection<xpoGuardMission>("xpoGuardMissions"); }
        }


        /// <summary>
        /// Aggregated, so deleting a guard removes its skill links but not the skills themselves.
        /// </summary>
        [Association("xpoGuardSkillListReferencesxpoGuard"), Aggregated]
        public XPCollection<xpoGuardSkillList> xpoGuardSkillLists
        {
            get { return GetCollection<xpoGuardSkillList>("xpoGuardSkillLists"); }
        }

    }
}
