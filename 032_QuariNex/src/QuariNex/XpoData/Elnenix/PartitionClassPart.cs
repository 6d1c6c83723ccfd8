/*
 * Declares the mapped columns and relations of a partition and four of its child record types for
 * DevExpress XPO, while PartitionConstructorPart.cs gives the same partial classes their base
 * class, table names and constructors. Scalar columns keep their value in a backing field and
 * write through SetPropertyValue, so XPO sees each change and marks the object modified. Columns
 * marked Delayed have no field; XPO holds their values itself and fetches them only when first
 * read. Each child type points back to its partition through a reference whose Association name
 * matches a collection on xpoPartition, and XPO keeps both sides in step. Collections marked
 * Aggregated are owned by the partition, so their members are deleted along with it.
 */
using System;
using DevExpress.Xpo;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix {
    //prepend 'xpo' to class name to avoid conflict with natively existing class 'partition'
    public partial class xpoPartition {

        /// <summary>
        /// Goes through the EncryptionDB value converter between the object and the database, so
        /// the Size(300) limit applies to the converted value that is stored, not to the text the
        /// code sets.
        /// </summary>
        private string fpartitionname;
        [ValueConverter(typeof(EncryptionDB))]
        [Size(300)]
        public string partitionname {
            get { return fpartitionname; }
            set { SetPropertyValue<string>("partitionname", ref fpartitionname, value); }
        }

        /// <summary>
        /// Size only sets the width of the generated column; the setter does not shorten longer
        /// values.
        /// </summary>
        private string faddress;
        [Size(300)]
        public string address {
            get { return faddress; }
            set { SetPropertyValue<string>("address", ref faddress, value); }
        }

        private string fpostalcode;
        [Size(15)]
        public string postalcode {
            get { return fpostalcode; }
            set { SetPropertyValue<string>("postalcode", ref fpostalcode, value); }
        }

        /// <summary>
        /// Capped at 2048 characters, unlike the unlimited text columns further down.
        /// </summary>
        private string fnotes;
        [Size(2048)]
        public string notes {
            get { return fnotes; }
            set { SetPropertyValue<string>("notes", ref fnotes, value); }
        }

        private bool fpopupnote;
        public bool popupnote {
            get { return fpopupnote; }
            set { SetPropertyValue<bool>("popupnote", ref fpopupnote, value); }
        }

        /// <summary>
        /// Reference to the owning account, stored in a column named accountnumber that holds the
        /// account's key. The named index serves lookups of every partition of one account. XPO
        /// pairs it with the member of xpoAccount that carries the same Association name.
        /// </summary>
        private xpoAccount fAccount;
        [Association("PartitionReferencesAccount")]
        [Persistent("accountnumber")]
        [Indexed(Name = "idx_partitions_accountid")]
        public xpoAccount Account {
            get { return fAccount; }
            set { SetPropertyValue<xpoAccount>("Account", ref fAccount, value); }
        }

        /// <summary>
        /// Free text capped at 22 characters; this class checks no format.
        /// </summary>
        private string fgps;
        [Size(22)]
        public string gps {
            get { return fgps; }
            set { SetPropertyValue<string>("gps", ref fgps, value); }
        }

        private bool farmed;
        public bool armed {
            get { return farmed; }
            set { SetPropertyValue<bool>("armed", ref farmed, value); }
        }

        /// <summary>
        /// Both schedule references point to xpoSchedule, so each needs its own Association name,
        /// because XPO pairs every reference with exactly one member on the other side by that
        /// name. This one is stored in armscheduleid.
        /// </summary>
        private xpoSchedule fArmSchedule;
        [Association("xpoPartitionReferencesxpoSchedule")]
        [Persistent("armscheduleid")]
        public xpoSchedule ArmSchedule {
            get { return fArmSchedule; }
            set { SetPropertyValue<xpoSchedule>("ArmSchedule", ref fArmSchedule, value); }
        }

        /// <summary>
        /// Has its own association name and column, so the same schedule can serve as both arm and
        /// disarm schedule, and either one may be null.
        /// </summary>
        private xpoSchedule fDisarmSchedule;
        [Association("xpoPartitionReferencesxpoSchedule1")]
        [Persistent("disarmscheduleid")]
        public xpoSchedule DisarmSchedule {
            get { return fDisarmSchedule; }
            set { SetPropertyValue<xpoSchedule>("DisarmSchedule", ref fDisarmSchedule, value); }
        }

        /// <summary>
        /// Delayed properties are loaded by a separate query the first time their getter runs, so
        /// loading many partitions does not fetch these columns. The true argument tells XPO to
        /// write the column on save only when it has been changed, so a value that was never read
        /// is not written back. Nullable, so a partition with no redirection reads null.
        /// </summary>
        [Delayed(true)]
        public long? redirectionaccount {
            get { return GetDelayedPropertyValue<long?>("redirectionaccount"); }
            set { SetDelayedPropertyValue<long?>("redirectionaccount", value); }
        }

        /// <summary>
        /// Not nullable. New partitions get false from AfterConstruction, and on a loaded partition
        /// the first read costs an extra query.
        /// </summary>
        [Delayed(true)]
        public bool redirectionsave {
            get { return GetDelayedPropertyValue<bool>("redirectionsave"); }
            set { SetDelayedPropertyValue<bool>("redirectionsave", value); }
        }

        /// <summary>
        /// Unlimited size maps to the database's large text type, and Delayed keeps that possibly
        /// large value out of the initial load.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Delayed(true)]
        public string attachmenttext {
            get { return GetDelayedPropertyValue<string>("attachmenttext"); }
            set { SetDelayedPropertyValue<string>("attachmenttext", value); }
        }

        /// <summary>
        /// Stored and loaded the same way as attachmenttext.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Delayed(true)]
        public string attachmentimgtext {
            get { return GetDelayedPropertyValue<string>("attachmentimgtext"); }
            set { SetDelayedPropertyValue<string>("attachmentimgtext", value); }
        }

        /// <summary>
        /// The column type is set explicitly to timestamp with time zone. The other DateTime?
        /// columns in this class, such as disablestart, use XPO's default mapping.
        /// </summary>
        [DbType("timestamp with time zone")]
        [Delayed(true)]
        public DateTime? schedulednoteexpiry {
            get { return GetDelayedPropertyValue<DateTime?>("schedulednoteexpiry"); }
            set { SetDelayedPropertyValue<DateTime?>("schedulednoteexpiry", value); }
        }

        /// <summary>
        /// Delayed like its expiry above, so each is fetched on its own first read.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Delayed(true)]
        public string schedulednote {
            get { return GetDelayedPropertyValue<string>("schedulednote"); }
            set { SetDelayedPropertyValue<string>("schedulednote", value); }
        }

        /// <summary>
        /// disablestart and disableend are independent nullable columns; nothing here checks that
        /// the end comes after the start.
        /// </summary>
        private DateTime? fdisablestart;
        public DateTime? disablestart {
            get { return fdisablestart; }
            set { SetPropertyValue<DateTime?>("disablestart", ref fdisablestart, value); }
        }

        private DateTime? fdisableend;
        public DateTime? disableend {
            get { return fdisableend; }
            set { SetPropertyValue<DateTime?>("disableend", ref fdisableend, value); }
        }

        /// <summary>
        /// Unlimited text, but unlike the delayed columns above it is read with the rest of the
        /// row.
        /// </summary>
        private string fdisablenotes;
        [Size(SizeAttribute.Unlimited)]
        public string disablenotes {
            get { return fdisablenotes; }
            set { SetPropertyValue<string>("disablenotes", ref fdisablenotes, value); }
        }

        /// <summary>
        /// teststart may be null, while testduration below defaults to 0 and, being unsigned,
        /// cannot be negative.
        /// </summary>
        private DateTime? fteststart;
        public DateTime? teststart {
            get { return fteststart; }
            set { SetPropertyValue<DateTime?>("teststart", ref fteststart, value); }
        }

        private uint ftestduration;
        public uint testduration {
            get { return ftestduration; }
            set { SetPropertyValue<uint>("testduration", ref ftestduration, value); }
        }

        /// <summary>
        /// Stored as a byte rather than a bool, so it can hold 0 to 255; the code that reads it
        /// decides what each value means.
        /// </summary>
        private byte ftestemailsmsenable;
        public byte testemailsmsenable {
            get { return ftestemailsmsenable; }
            set { SetPropertyValue<byte>("testemailsmsenable", ref ftestemailsmsenable, value); }
        }

        private string ftestnotes;
        [Size(SizeAttribute.Unlimited)]
        public string testnotes {
            get { return ftestnotes; }
            set { SetPropertyValue<string>("testnotes", ref ftestnotes, value); }
        }

        /// <summary>
        /// Paired with xpoPartitionAttachment.Partition by the shared association name, so adding
        /// an attachment here sets its Partition. Aggregated, so deleting the partition deletes its
        /// attachments.
        /// </summary>
        [Aggregated]
        [Association("PartitionAttachementReferencesPartition")]
        public XPCollection<xpoPartitionAttachment> PartitionAttachementCollection {
            get { return GetCollection<xpoPartitionAttachment>("PartitionAttachementCollection"); }
        }

        /// <summary>
        /// Paired with xpoPartitionInstallation.Partition. Installations are deleted with the
        /// partition, but the xpoInstaller records they reference are not.
        /// </summary>
        [Association("PartitionInstallationReferencesPartition")]
        [Aggregated]
        public XPCollection<xpoPartitionInstallation> PartitionInstallations {
            get { return GetCollection<xpoPartitionInstallation>("PartitionInstallations"); }
        }

        /// <summary>
        /// Aggregated, so deleting a partition also deletes every xpoUser in this collection.
        /// </summary>
        [Association("UserReferencesPartition")]
        [Aggregated]
        public XPCollection<xpoUser> Users {
            get { return GetCollection<xpoUser>("Users"); }
        }

        /// <summary>
        /// Paired with xpoPartitionPhoneNumber.Partition. Deleting the partition deletes its phone
        /// numbers, and because xpoActions is aggregated on each number, their actions go too.
        /// </summary>
        [Association("PartitionPhoneNumberReferencesPartition")]
        [Aggregated]
        public XPCollection<xpoPartitionPhoneNumber> PartitionPhoneNumbers {
            get { return GetCollection<xpoPartitionPhoneNumber>("PartitionPhoneNumbers"); }
        }

        /// <summary>
        /// Holds the xpoPartitionSchedule link rows. Deleting the partition removes the links, but
        /// not the xpoSchedule records they point to.
        /// </summary>
        [Aggregated]
        [Association("PartitionScheduleReferencesPartition")]
        public XPCollection<xpoPartitionSchedule> PartitionSchedules {
            get { return GetCollection<xpoPartitionSchedule>("PartitionSchedules"); }
        }

        /// <summary>
        /// Uses a different association from xpoPartitionAttachment.AlarmCodes, so an alarm code's
        /// partition and attachment are separate references.
        /// </summary>
        [Aggregated]
        [Association("AlarmCodeReferencesPartition")]
        public XPCollection<xpoAlarmCode> AlarmCodes {
            get { return GetCollection<xpoAlarmCode>("AlarmCodes"); }
        }

        [Aggregated]
        [Association("xpoCameraReferencesxpoPartition")]
        public XPCollection<xpoCamera> xpoCameras {
            get { return GetCollection<xpoCamera>("xpoCameras"); }
        }

        /// <summary>
        /// Service orders are owned by the partition and deleted with it.
        /// </summary>
        [Association("xpoPartitionServiceOrderReferencesxpoPartition")]
        [Aggregated]
        public XPCollection<xpoPartitionServiceOrder> xpoPartitionServiceOrders {
            get { return GetCollection<xpoPartitionServiceOrder>("xpoPartitionServiceOrders"); }
        }

        /// <summary>
        /// xpoZonesCollection and xpoPartitionZones are separate associations to different types,
        /// and both are deleted with the partition.
        /// </summary>
        [Aggregated]
        [Association("xpoZonesReferencesxpoPartition")]
        public XPCollection<xpoZone> xpoZonesCollection {
            get { return GetCollection<xpoZone>("xpoZonesCollection"); }
        }

        [Aggregated]
        [Association("xpoPartitionZoneReferencesxpoPartition")]
        public XPCollection<xpoPartitionZone> xpoPartitionZones {
            get { return GetCollection<xpoPartitionZone>("xpoPartitionZones"); }
        }

        /// <summary>
        /// Aggregated like the other child collections, so caller-ID rows do not outlive their
        /// partition.
        /// </summary>
        [Association("xpoPartitionTLCCallerIDsReferencesxpoPartition")]
        [Aggregated]
        public XPCollection<xpoPartitionTLCCallerID> xpoPartitionTLCCallerIDsCollection {
            get { return GetCollection<xpoPartitionTLCCallerID>("xpoPartitionTLCCallerIDsCollection"); }
        }
    }

    public partial class xpoPartitionAttachment {

        private string fdescription;
        [Size(SizeAttribute.Unlimited)]
        public string description {
            get { return fdescription; }
            set { SetPropertyValue<string>("description", ref fdescription, value); }
        }

        /// <summary>
        /// The binary content is delayed, so listing attachments does not read the file bytes,
        /// while filename and hash load with the row.
        /// </summary>
        [Delayed(true)]
        public byte[] data {
            get { return GetDelayedPropertyValue<byte[]>("data"); }
            set { SetDelayedPropertyValue<byte[]>("data", value); }
        }

        private string ffilename;
        public string filename {
            get { return ffilename; }
            set { SetPropertyValue<string>("filename", ref ffilename, value); }
        }

        /// <summary>
        /// Stored in column partition_ and paired with xpoPartition.PartitionAttachementCollection.
        /// Assigning another partition moves the attachment from one collection to the other.
        /// </summary>
        private xpoPartition fPartition;
        [Persistent("partition_")]
        [Association("PartitionAttachementReferencesPartition")]
        public xpoPartition Partition {
            get { return fPartition; }
            set { SetPropertyValue<xpoPartition>("Partition", ref fPartition, value); }
        }

        /// <summary>
        /// With Key(true) the database generates the id on first save, so a new attachment reads 0
        /// until it is committed.
        /// </summary>
        private long fattachmentid;
        [Key(true)]
        public long attachmentid {
            get { return fattachmentid; }
            set { SetPropertyValue<long>("attachmentid", ref fattachmentid, value); }
        }

        private string fhash;
        public string hash {
            get { return fhash; }
            set { SetPropertyValue<string>("hash", ref fhash, value); }
        }

        /// <summary>
        /// Not aggregated, so deleting an attachment leaves the alarm codes that reference it in
        /// place.
        /// </summary>
        [Association("AlarmCodeReferencesPartitionAttachment")]
        public XPCollection<xpoAlarmCode> AlarmCodes {
            get { return GetCollection<xpoAlarmCode>("AlarmCodes"); }
        }

        /// <summary>
        /// Like AlarmCodes above, this is a plain association, so deleting the attachment does not
        /// delete these partition zones.
        /// </summary>
        [Association("xpoPartitionZoneReferencesxpoPartitionAttachment")]
        public XPCollection<xpoPartitionZone> xpoPartitionZones {
            get { return GetCollection<xpoPartitionZone>("xpoPartitionZones"); }
        }
    }

    public partial class xpoPartitionInstallation {

        /// <summary>
        /// Stored in column partition_ and paired with xpoPartition.PartitionInstallations.
        /// </summary>
        private xpoPartition fPartition;
        [Association("PartitionInstallationReferencesPartition")]
        [Persistent("partition_")]
        public xpoPartition Partition {
            get { return fPartition; }
            set { SetPropertyValue<xpoPartition>("Partition", ref fPartition, value); }
        }

        /// <summary>
        /// Generated by the database on first save, like the other Key(true) ids in this file.
        /// </summary>
        private long fpartitioninstallationid;
        [Key(true)]
        public long partitioninstallationid {
            get { return fpartitioninstallationid; }
            set { SetPropertyValue<long>("partitioninstallationid", ref fpartitioninstallationid, value); }
        }

        private string fname;
        public string name {
            get { return fname; }
            set { SetPropertyValue<string>("name", ref fname, value); }
        }

        private string fcomments;
        [Size(SizeAttribute.Unlimited)]
        public string comments {
            get { return fcomments; }
            set { SetPropertyValue<string>("comments", ref fcomments, value); }
        }

        /// <summary>
        /// receiverinfo and transmitterinfo are unlimited text columns, but not delayed, so they
        /// load with every installation.
        /// </summary>
        private string freceiverinfo;
        [Size(SizeAttribute.Unlimited)]
        public string receiverinfo {
            get { return freceiverinfo; }
            set { SetPropertyValue<string>("receiverinfo", ref freceiverinfo, value); }
        }

        private string ftransmitterinfo;
        [Size(SizeAttribute.Unlimited)]
        public string transmitterinfo {
            get { return ftransmitterinfo; }
            set { SetPropertyValue<string>("transmitterinfo", ref ftransmitterinfo, value); }
        }

        /// <summary>
        /// Stored in column installerid. This is a plain reference, so removing an installation
        /// leaves the installer.
        /// </summary>
        private xpoInstaller fInstaller;
        [Persistent("installerid")]
        [Association("PartitionInstallationReferencesCompany")]
        public xpoInstaller Installer {
            get { return fInstaller; }
            set { SetPropertyValue<xpoInstaller>("Installer", ref fInstaller, value); }
        }
    }

    public partial class xpoPartitionPhoneNumber {

        /// <summary>
        /// Database-generated key; 0 until the number is first saved.
        /// </summary>
        private long fphonenumberid;
        [Key(true)]
        public long phonenumberid {
            get { return fphonenumberid; }
            set { SetPropertyValue<long>("phonenumberid", ref fphonenumberid, value); }
        }

        private string fnotes;
        [Size(SizeAttribute.Unlimited)]
        public string notes {
            get { return fnotes; }
            set { SetPropertyValue<string>("notes", ref fnotes, value); }
        }

        /// <summary>
        /// Goes through the EncryptionDB converter like partitionname, and the 300-character limit
        /// applies to the stored form.
        /// </summary>
        private string fphonenumber;
        [Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
        public string phonenumber {
            get { return fphonenumber; }
            set { SetPropertyValue<string>("phonenumber", ref fphonenumber, value); }
        }

        // The number's name and kind, which the web operator site shows and edits.
        private string fname;
        public string name {
            get { return fname; }
            set { SetPropertyValue<string>("name", ref fname, value); }
        }

        /// <summary>
        /// Stored as a byte; this class gives its values no meaning.
        /// </summary>
        private byte ftype;
        public byte type {
            get { return ftype; }
            set { SetPropertyValue<byte>("type", ref ftype, value); }
        }

        private string fextension;
        public string extension {
            get { return fextension; }
            set { SetPropertyValue<string>("extension", ref fextension, value); }
        }

        /// <summary>
        /// Stored in column partition_ and paired with xpoPartition.PartitionPhoneNumbers.
        /// </summary>
        private xpoPartition fPartition;
        [Persistent("partition_")]
        [Association("PartitionPhoneNumberReferencesPartition")]
        public xpoPartition Partition {
            get { return fPartition; }
            set { SetPropertyValue<xpoPartition>("Partition", ref fPartition, value); }
        }

        /// <summary>
        /// Aggregated, so deleting a phone number deletes its actions.
        /// </summary>
        [Aggregated]
        [Association("xpoActionReferencesxpoPartitionPhoneNumber")]
        public XPCollection<xpoAction> xpoActions {
            get { return GetCollection<xpoAction>("xpoActions"); }
        }
    }

    public partial class xpoPartitionSchedule {

        /// <summary>
        /// Database-generated key for the link row.
        /// </summary>
        private long fpartitionscheduleid;
        [Key(true)]
        public long partitionscheduleid {
            get { return fpartitionscheduleid; }
            set { SetPropertyValue<long>("partitionscheduleid", ref fpartitionscheduleid, value); }
        }

        /// <summary>
        /// Each row joins one partition to one schedule. This side is paired with
        /// xpoPartition.PartitionSchedules.
        /// </summary>
        private xpoPartition fPartition;
        [Association("PartitionScheduleReferencesPartition")]
        [Persistent("partition_")]
        public xpoPartition Partition {
            get { return fPartition; }
            set { SetPropertyValue<xpoPartition>("Partition", ref fPartition, value); }
        }

        /// <summary>
        /// Stored in column scheduleid. This is a plain reference, so deleting the link row leaves
        /// the schedule itself.
        /// </summary>
        private xpoSchedule fSchedule;
        [Association("PartitionScheduleReferencesSchedule")]
        [Persistent("scheduleid")]
        public xpoSchedule Schedule {
            get { return fSchedule; }
            set { SetPropertyValue<xpoSchedule>("Schedule", ref fSchedule, value); }
        }
    }
}
