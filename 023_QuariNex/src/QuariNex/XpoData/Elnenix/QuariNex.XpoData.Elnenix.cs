/*
 * Maps six database tables (cities, city phone numbers, per-operator docking layouts, events and
 * event comments) onto DevExpress XPO persistent objects. Every property setter goes through
 * SetPropertyValue, so the owning Session sees each change and writes it on commit. Phone numbers
 * hang off a city through the cityid column, and comments hang off an event through eventid. A
 * docking setting is keyed by its operator. Large text and binary payloads are marked Delayed, so
 * they load only when first read rather than with the row.
 */
using System;
using DevExpress.Xpo;
namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// Deriving from XPCustomObject means the class supplies its own key rather than inheriting
    /// one; cityid below fills that role.
    /// </summary>
    [Persistent("cities")]
    public class xpoCity : XPCustomObject
    {
        /// <summary>
        /// Every instance belongs to the Session passed here, which loads, tracks and saves it;
        /// references between objects of different sessions are not allowed by XPO.
        /// </summary>
        public xpoCity(Session session) : base(session)
        {
        }
        /// <summary>
        /// XPO calls this only for newly created objects, not for rows loaded from the database;
        /// left empty, a new city starts with 0, null and false defaults.
        /// </summary>
        public override void AfterConstruction()
        {
        }
        /// <summary>
        /// With Key(true) the database generates the value on insert, so a new city reads 0 here
        /// until its session commits.
        /// </summary>
        private Int64 _cityid;
        /// <summary>
        /// Auto incremented primary key.
        /// </summary>
        [Key(true)]
        public Int64 cityid { get { return _cityid; } set { SetPropertyValue("cityid", ref _cityid, value); } }
        private String _name;
        /// <summary>
        /// String properties with no Size attribute, like name, province, district, country and
        /// timezone, get XPO's default column length of 100 characters.
        /// </summary>
        public String name { get { return _name; } set { SetPropertyValue("name", ref _name, value); } }
        private String _province;
        public String province { get { return _province; } set { SetPropertyValue("province", ref _province, value); } }
        private String _district;
        public String district { get { return _district; } set { SetPropertyValue("district", ref _district, value); } }
        private String _country;
        public String country { get { return _country; } set { SetPropertyValue("country", ref _country, value); } }
        private String _timezone;
        public String timezone { get { return _timezone; } set { SetPropertyValue("timezone", ref _timezone, value); } }
        private Boolean _np_select;
        /// <summary>
        /// NonPersistent keeps this flag out of the cities table: it lives only in memory for this
        /// object and reads false again after a reload, though setting it still raises change
        /// notifications.
        /// </summary>
        [NonPersistent]
        public Boolean np_select { get { return _np_select; } set { SetPropertyValue("np_select", ref _np_select, value); } }
        /// <summary>
        /// The collection is built lazily on first access and filled from accounts whose reference
        /// carries the same association name; XPO keeps both ends in step when either side changes.
        /// </summary>
        [Association("AccountReferencesCity")]
        public XPCollection<xpoAccount> Accounts { get { return GetCollection<xpoAccount>("Accounts"); } }
        /// <summary>
        /// Aggregated makes the phone numbers part of the city: deleting the city also deletes its
        /// phone numbers, and saving the city saves changed numbers with it.
        /// </summary>
        [Aggregated, Association("CityPhoneNumberReferencesCity")]
        public XPCollection<xpoCityPhoneNumber> CityPhoneNumbers { get { return GetCollection<xpoCityPhoneNumber>("CityPhoneNumbers"); } }
    }
}
namespace QuariNex.XpoData.Elnenix
{
    [Persistent("city_phonenumbers")]
    public class xpoCityPhoneNumber : XPCustomObject
    {
        /// <summary>
        /// Same Session-bound construction as the city class; a number must be created in the
        /// session that holds the city it will reference.
        /// </summary>
        public xpoCityPhoneNumber(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
        }
        private Int64 _phonenumberid;
        /// <summary>
        /// Auto incremented primary key.
        /// </summary>
        [Key(true)]
        public Int64 phonenumberid { get { return _phonenumberid; } set { SetPropertyValue("phonenumberid", ref _phonenumberid, value); } }
        private String _notes;
        /// <summary>
        /// Size(-1) maps notes to an unlimited-length text column instead of the 100-character
        /// default.
        /// </summary>
        [Size(-1)]
        public String notes { get { return _notes; } set { SetPropertyValue("notes", ref _notes, value); } }
        private String _phonenumber;
        public String phonenumber { get { return _phonenumber; } set { SetPropertyValue("phonenumber", ref _phonenumber, value); } }
        private String _extension;
        public String extension { get { return _extension; } set { SetPropertyValue("extension", ref _extension, value); } }
        // The number's name and kind, which the web operator site shows and edits.
        private String _name;
        public String name { get { return _name; } set { SetPropertyValue("name", ref _name, value); } }
        private Byte _type;
        /// <summary>
        /// A single byte, so at most 256 distinct kinds can be stored.
        /// </summary>
        public Byte type { get { return _type; } set { SetPropertyValue("type", ref _type, value); } }
        private xpoCity _City;
        /// <summary>
        /// The reference is stored in a column named cityid; assigning City also adds this number
        /// to that city's CityPhoneNumbers collection, and setting it to null removes it.
        /// </summary>
        [Association("CityPhoneNumberReferencesCity"), Persistent("cityid")]
        public xpoCity City { get { return _City; } set { SetPropertyValue("City", ref _City, value); } }
        /// <summary>
        /// Also aggregated, so deleting a phone number deletes its actions, and deleting a city
        /// cascades through its numbers down to those actions.
        /// </summary>
        [Aggregated, Association("xpoActionReferencesxpoCityPhoneNumber")]
        public XPCollection<xpoAction> xpoActions { get { return GetCollection<xpoAction>("xpoActions"); } }
    }
}
namespace QuariNex.XpoData.Elnenix
{
    [Persistent("docking_settings")]
    public class xpoDockingSetting : XPCustomObject
    {
        /// <summary>
        /// A docking setting holds two hash and XML pairs per operator; none of the fields get
        /// values in code here.
        /// </summary>
        public xpoDockingSetting(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
        }
        private xpoOperator _Operator;
        /// <summary>
        /// The primary key is the operator reference itself, stored as operatornumber, so there is
        /// at most one row per operator; because Key has no auto-generate flag, Operator must be
        /// assigned before the object is saved.
        /// </summary>
        [Key, Persistent("operatornumber"), Association("xpoDockingSettingsReferencesxpoOperator")]
        public xpoOperator Operator { get { return _Operator; } set { SetPropertyValue("Operator", ref _Operator, value); } }
        private String _hash;
        /// <summary>
        /// Unlike xmldata, the hash is loaded with the row, so reading it does not pull in the XML.
        /// </summary>
        public String hash { get { return _hash; } set { SetPropertyValue("hash", ref _hash, value); } }
        /// <summary>
        /// Delayed(true) leaves this unlimited XML text out of the initial row load; the getter
        /// fetches it with a separate query the first time it is read, and the setter marks it for
        /// saving without loading the old value.
        /// </summary>
        [Size(-1), Delayed(true)]
        public String xmldata { get { return GetDelayedPropertyValue<String>("xmldata"); } set { SetDelayedPropertyValue("xmldata", value); } }
        private String _hash2;
        /// <summary>
        /// A second, independent hash and XML pair, handled the same way as the first: the hash
        /// loads eagerly and xmldata2 loads on demand.
        /// </summary>
        public String hash2 { get { return _hash2; } set { SetPropertyValue("hash2", ref _hash2, value); } }
        [Size(-1), Delayed(true)]
        public String xmldata2 { get { return GetDelayedPropertyValue<String>("xmldata2"); } set { SetDelayedPropertyValue("xmldata2", value); } }
    }
}
namespace QuariNex.XpoData.Elnenix
{
    [Persistent("events"), OptimisticLocking(false)]
    public partial class xpoEvent : XPLiteObject
    {
        /// <summary>
        /// The events table is mapped as an XPLiteObject with optimistic locking turned off, so two
        /// sessions saving the same event do not detect each other's changes; the later save wins.
        /// </summary>
        public xpoEvent(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
        }
        /// <summary>
        /// Named composite indexes on this table all put eventid after the indexed column, for
        /// example (alarmtime, eventid), so rows that tie on the first value are still ordered by
        /// key.
        /// </summary>
        private Int64 _eventid;
        /// <summary>
        /// Auto incremented primary key.
        /// </summary>
        [Key(true)]
        public Int64 eventid { get { return _eventid; } set { SetPropertyValue("eventid", ref _eventid, value); } }
        private DateTime? _alarmtime;
        /// <summary>
        /// DbType pins the column to PostgreSQL's timestamp with time zone; the nullable type lets
        /// the column hold NULL when no alarm time is known.
        /// </summary>
        [Indexed("eventid", Name = "idx_events_alarmtime"), DbType("timestamp with time zone")]
        public DateTime? alarmtime { get { return _alarmtime; } set { SetPropertyValue("alarmtime", ref _alarmtime, value); } }
        private DateTime _receptiontime;
        /// <summary>
        /// Not nullable: an event never given a reception time is saved with DateTime.MinValue.
        /// </summary>
        [DbType("timestamp with time zone"), Indexed("eventid", Name = "idx_events_receptiontime")]
        public DateTime receptiontime { get { return _receptiontime; } set { SetPropertyValue("receptiontime", ref _receptiontime, value); } }
        private DateTime? _availabletime;
        [Indexed("eventid", Name = "idx_events_availabletime"), DbType("timestamp with time zone")]
        public DateTime? availabletime { get { return _availabletime; } set { SetPropertyValue("availabletime", ref _availabletime, value); } }
        private DateTime? _processedtime;
        [DbType("timestamp with time zone"), Indexed("eventid", Name = "idx_events_processedtime")]
        public DateTime? processedtime { get { return _processedtime; } set { SetPropertyValue("processedtime", ref _processedtime, value); } }
        private String _receiverline;
        public String receiverline { get { return _receiverline; } set { SetPropertyValue("receiverline", ref _receiverline, value); } }
        private String _source;
        [Size(-1)]
        public String source { get { return _source; } set { SetPropertyValue("source", ref _source, value); } }
        private String _originalaccount;
        [Indexed("eventid", Name = "idx_events_originalaccount")]
        public String originalaccount { get { return _originalaccount; } set { SetPropertyValue("originalaccount", ref _originalaccount, value); } }
        private String _originalpartition;
        [Indexed("eventid", Name = "idx_events_originalpartition")]
        public String originalpartition { get { return _originalpartition; } set { SetPropertyValue("originalpartition", ref _originalpartition, value); } }
        private String _originalcode;
        [Size(-1), Indexed("eventid", Name = "idx_events_originalcode")]
        public String originalcode { get { return _originalcode; } set { SetPropertyValue("originalcode", ref _originalcode, value); } }
        private String _matchedaccount;
        [Indexed("eventid", Name = "idx_events_matchedaccount")]
        public String matchedaccount { get { return _matchedaccount; } set { SetPropertyValue("matchedaccount", ref _matchedaccount, value); } }
        private String _matchedpartition;
        [Indexed("eventid", Name = "idx_events_matchedpartition")]
        public String matchedpartition { get { return _matchedpartition; } set { SetPropertyValue("matchedpartition", ref _matchedpartition, value); } }
        private String _accountfirstname;
        public String accountfirstname { get { return _accountfirstname; } set { SetPropertyValue("accountfirstname", ref _accountfirstname, value); } }
        private String _accountlastname;
        public String accountlastname { get { return _accountlastname; } set { SetPropertyValue("accountlastname", ref _accountlastname, value); } }
        private String _description;
        [Size(-1)]
        public String description { get { return _description; } set { SetPropertyValue("description", ref _description, value); } }
        private Byte _type;
        /// <summary>
        /// Stored as a raw byte; type and status values 0 to 255 carry no mapping in this class.
        /// </summary>
        public Byte type { get { return _type; } set { SetPropertyValue("type", ref _type, value); } }
        private Int64 _prioritynumber;
        [Indexed("eventid", Name = "idx_events_prioritynumber")]
        public Int64 prioritynumber { get { return _prioritynumber; } set { SetPropertyValue("prioritynumber", ref _prioritynumber, value); } }
        private Byte _status;
        public Byte status { get { return _status; } set { SetPropertyValue("status", ref _status, value); } }
        private DateTime? _followuptime;
        [DbType("timestamp with time zone")]
        public DateTime? followuptime { get { return _followuptime; } set { SetPropertyValue("followuptime", ref _followuptime, value); } }
        private Int64 _assignedoperator;
        /// <summary>
        /// A plain number rather than a reference to an operator object, so no foreign key or
        /// association is maintained; 0 is stored when unset.
        /// </summary>
        public Int64 assignedoperator { get { return _assignedoperator; } set { SetPropertyValue("assignedoperator", ref _assignedoperator, value); } }
        private Int64? _alarmcodeid;
        /// <summary>
        /// Nullable, so null (no alarm code) stays distinct from an id of 0.
        /// </summary>
        public Int64? alarmcodeid { get { return _alarmcodeid; } set { SetPropertyValue("alarmcodeid", ref _alarmcodeid, value); } }
        private Boolean _falsealarm;
        public Boolean falsealarm { get { return _falsealarm; } set { SetPropertyValue("falsealarm", ref _falsealarm, value); } }
        private String _accountname;
        [Indexed("eventid", Name = "idx_events_accountname")]
        public String accountname { get { return _accountname; } set { SetPropertyValue("accountname", ref _accountname, value); } }
        private String _partitionname;
        public String partitionname { get { return _partitionname; } set { SetPropertyValue("partitionname", ref _partitionname, value); } }
        private String _address;
        /// <summary>
        /// Widened to 300 characters, above the 100-character default, and indexed with eventid
        /// like the other lookup columns.
        /// </summary>
        [Size(300), Indexed("eventid", Name = "idx_events_address")]
        public String address { get { return _address; } set { SetPropertyValue("address", ref _address, value); } }
        private String _gps;
        public String gps { get { return _gps; } set { SetPropertyValue("gps", ref _gps, value); } }
        private String _cityname;
        [Indexed("eventid", Name = "idx_events_cityname")]
        public String cityname { get { return _cityname; } set { SetPropertyValue("cityname", ref _cityname, value); } }
        private String _cityprovince;
        public String cityprovince { get { return _cityprovince; } set { SetPropertyValue("cityprovince", ref _cityprovince, value); } }
        private String _citycountry;
        public String citycountry { get { return _citycountry; } set { SetPropertyValue("citycountry", ref _citycountry, value); } }
        private String _citydistrict;
        [Indexed("eventid", Name = "idx_events_citydistrict")]
        public String citydistrict { get { return _citydistrict; } set { SetPropertyValue("citydistrict", ref _citydistrict, value); } }
        private Byte _alarmcodetype;
        public Byte alarmcodetype { get { return _alarmcodetype; } set { SetPropertyValue("alarmcodetype", ref _alarmcodetype, value); } }
        private Byte _alarmcodeautotype;
        public Byte alarmcodeautotype { get { return _alarmcodeautotype; } set { SetPropertyValue("alarmcodeautotype", ref _alarmcodeautotype, value); } }
        private String _panelname;
        [Size(-1)]
        public String panelname { get { return _panelname; } set { SetPropertyValue("panelname", ref _panelname, value); } }
        private String _installername;
        [Size(-1)]
        public String installername { get { return _installername; } set { SetPropertyValue("installername", ref _installername, value); } }
        private String _partitionphonenumber;
        [Size(-1)]
        public String partitionphonenumber { get { return _partitionphonenumber; } set { SetPropertyValue("partitionphonenumber", ref _partitionphonenumber, value); } }
        private String _postalcode;
        /// <summary>
        /// Column limited to 15 characters.
        /// </summary>
        [Size(15)]
        public String postalcode { get { return _postalcode; } set { SetPropertyValue("postalcode", ref _postalcode, value); } }
        private Boolean _taken;
        public Boolean taken { get { return _taken; } set { SetPropertyValue("taken", ref _taken, value); } }
        private Boolean _cameracontent;
        public Boolean cameracontent { get { return _cameracontent; } set { SetPropertyValue("cameracontent", ref _cameracontent, value); } }
        /// <summary>
        /// Delayed, so the binary payload is fetched only when data is read; loading lists of
        /// events does not pull every blob.
        /// </summary>
        [Delayed(true)]
        public Byte[] data { get { return GetDelayedPropertyValue<Byte[]>("data"); } set { SetDelayedPropertyValue("data", value); } }
        private Byte _datatype;
        public Byte datatype { get { return _datatype; } set { SetPropertyValue("datatype", ref _datatype, value); } }
        private String _zone;
        /// <summary>
        /// Column limited to 10 characters and indexed with eventid.
        /// </summary>
        [Size(10), Indexed("eventid", Name = "idx_events_zone")]
        public String zone { get { return _zone; } set { SetPropertyValue("zone", ref _zone, value); } }
        private Boolean _hascomment;
        /// <summary>
        /// The only index here without eventid as a trailing column; it covers hascomment alone.
        /// </summary>
        [Indexed(Name = "idx_events_hascomment")]
        public Boolean hascomment { get { return _hascomment; } set { SetPropertyValue("hascomment", ref _hascomment, value); } }
        private Boolean _haslocation;
        public Boolean haslocation { get { return _haslocation; } set { SetPropertyValue("haslocation", ref _haslocation, value); } }
        private xpoGroupEventLookup _GroupEventLookup;
        /// <summary>
        /// A plain reference with no Association, stored in groupeventlookupid; the lookup object
        /// gets no collection of events back.
        /// </summary>
        [Persistent("groupeventlookupid")]
        public xpoGroupEventLookup GroupEventLookup { get { return _GroupEventLookup; } set { SetPropertyValue("GroupEventLookup", ref _GroupEventLookup, value); } }
        /// <summary>
        /// Not Aggregated, so deleting an event leaves its comments in place; the collection loads
        /// on first access.
        /// </summary>
        [Association("xpoEventCommentReferencesxpoEvent")]
        public XPCollection<xpoEventComment> xpoEventComments { get { return GetCollection<xpoEventComment>("xpoEventComments"); } }
    }
}
namespace QuariNex.XpoData.Elnenix
{
    [Persistent("event_comments")]
    public class xpoEventComment : XPLiteObject
    {
        /// <summary>
        /// Comments are XPLiteObjects like events, each linked to one event through the Event
        /// reference.
        /// </summary>
        public xpoEventComment(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
        }
        private Int64 _commentid;
        /// <summary>
        /// Auto incremented primary key.
        /// </summary>
        [Key(true)]
        public Int64 commentid { get { return _commentid; } set { SetPropertyValue("commentid", ref _commentid, value); } }
        private xpoEvent _Event;
        /// <summary>
        /// Stored in column eventid; assigning Event adds this comment to that event's
        /// xpoEventComments collection.
        /// </summary>
        [Persistent("eventid"), Association("xpoEventCommentReferencesxpoEvent")]
        public xpoEvent Event { get { return _Event; } set { SetPropertyValue("Event", ref _Event, value); } }
        private Int64 _operatornumber;
        /// <summary>
        /// A plain operator number, not an object reference. The named index is composite over
        /// (operatornumber, starttime, possessionseconds), so queries filtering on operator and
        /// start time can be served from the index, including possessionseconds.
        /// </summary>
        [Indexed("starttime;possessionseconds", Name = "idx_event_comments_reportspossession")]
        public Int64 operatornumber { get { return _operatornumber; } set { SetPropertyValue("operatornumber", ref _operatornumber, value); } }
        private String _comment;
        [Size(-1)]
        public String comment { get { return _comment; } set { SetPropertyValue("comment", ref _comment, value); } }
        private DateTime _starttime;
        /// <summary>
        /// Stored as timestamp with time zone and not nullable, so an unset value saves as
        /// DateTime.MinValue.
        /// </summary>
        [DbType("timestamp with time zone")]
        public DateTime starttime { get { return _starttime; } set { SetPropertyValue("starttime", ref _starttime, value); } }
        private Int32 _possessionseconds;
        /// <summary>
        /// A whole-second count held in a 32-bit integer.
        /// </summary>
        public Int32 possessionseconds { get { return _possessionseconds; } set { SetPropertyValue("possessionseconds", ref _possessionseconds, value); } }
        private Byte _type;
        public Byte type { get { return _type; } set { SetPropertyValue("type", ref _type, value); } }
        private String _imagepath;
        /// <summary>
        /// Unlimited-length text column for the image path string.
        /// </summary>
        [Size(-1)]
        public String imagepath { get { return _imagepath; } set { SetPropertyValue("imagepath", ref _imagepath, value); } }
    }
}
