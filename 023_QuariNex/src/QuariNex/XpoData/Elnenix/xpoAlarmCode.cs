/*
 * Maps one row of the alarmcodes table to an XPO object that ties an alarm code to its schedule,
 * partition, priority, camera channel, attachment and service-order template through foreign-key
 * columns, and owns the action, e-mail, SMS and push-notification rows that hang off it. The four
 * owned collections are aggregated, so deleting the code deletes them too. Two text fields pass
 * through a value converter on the way to the database, and two fields live only in memory for the
 * camera window. Each property keys XPO's value store by the string it passes, which must match
 * the property name.
 */
namespace QuariNex.XpoData.Elnenix {
    using System;
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("alarmcodes")]
    public class xpoAlarmCode : XPCustomObject {
        
        public xpoAlarmCode(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Reference end of the AlarmCodeReferencesSchedule association; the schedule's key goes
        /// into scheduleid, and the collection end on xpoSchedule must carry the same association
        /// name.
        /// </summary>
        [PersistentAttribute("scheduleid")]
        [AssociationAttribute("AlarmCodeReferencesSchedule")]
        public xpoSchedule Schedule {
            get {
                return this.GetPropertyValue<xpoSchedule>("Schedule");
            }
            set {
                SetPropertyValue<xpoSchedule>("Schedule", value);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the column name and must match the table.
        /// </summary>
        [AssociationAttribute("AlarmCodeReferencesPartition")]
        [PersistentAttribute("partition_")]
        public xpoPartition Partition {
            get {
                return this.GetPropertyValue<xpoPartition>("Partition");
            }
            set {
                SetPropertyValue<xpoPartition>("Partition", value);
            }
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public long alarmcodeid {
            get {
                return this.GetPropertyValue<long>("alarmcodeid");
            }
            set {
                SetPropertyValue<long>("alarmcodeid", value);
            }
        }
        
        /// <summary>
        /// The column is named prioritynumber rather than after the property; whatever key
        /// xpoPriority declares is what gets written there.
        /// </summary>
        [PersistentAttribute("prioritynumber")]
        [AssociationAttribute("AlarmCodeReferencesPriority")]
        public xpoPriority Priority {
            get {
                return this.GetPropertyValue<xpoPriority>("Priority");
            }
            set {
                SetPropertyValue<xpoPriority>("Priority", value);
            }
        }
        
        /// <summary>
        /// Stored as a single byte, so only 0 to 255 fit.
        /// </summary>
        public byte type {
            get {
                return this.GetPropertyValue<byte>("type");
            }
            set {
                SetPropertyValue<byte>("type", value);
            }
        }
        
        /// <summary>
        /// The column holds the EncryptionDB converter's output rather than the text set here, so
        /// the 300-character size applies to that stored form and queries run directly against the
        /// column see converted values.
        /// </summary>
        [DevExpress.Xpo.ValueConverterAttribute (typeof(QuariNex.XpoData.ORMDataModelCode.EncryptionDB))]
        [SizeAttribute(300)]
        public string code {
            get {
                return this.GetPropertyValue<string>("code");
            }
            set {
                SetPropertyValue<string>("code", value);
            }
        }
        
        /// <summary>
        /// Converted the same way as code, so both columns need the same handling when read outside
        /// XPO.
        /// </summary>
        [DevExpress.Xpo.ValueConverterAttribute (typeof(QuariNex.XpoData.ORMDataModelCode.EncryptionDB))]
        [SizeAttribute(300)]
        public string description {
            get {
                return this.GetPropertyValue<string>("description");
            }
            set {
                SetPropertyValue<string>("description", value);
            }
        }
        
        /// <summary>
        /// Size -1 maps to an unlimited-length text column, unlike the 300-character fields of this
        /// class.
        /// </summary>
        [SizeAttribute(-1)]
        public string notes {
            get {
                return this.GetPropertyValue<string>("notes");
            }
            set {
                SetPropertyValue<string>("notes", value);
            }
        }
        
        public byte autotype {
            get {
                return this.GetPropertyValue<byte>("autotype");
            }
            set {
                SetPropertyValue<byte>("autotype", value);
            }
        }
        
        public bool autoserviceorder {
            get {
                return this.GetPropertyValue<bool>("autoserviceorder");
            }
            set {
                SetPropertyValue<bool>("autoserviceorder", value);
            }
        }
        
        /// <summary>
        /// The sound file the camera window plays for this code (not stored).
        /// </summary>
        [NonPersistent]
        public string audio_file { get; set; }

        /// <summary>
        /// True when the code is in shared mode: the camera window plays no sound for it (not stored).
        /// </summary>
        [NonPersistent]
        public bool sharedMode { get; set; }

        /// <summary>
        /// Many codes can point at one channel; this association name links the property to
        /// xpoCameraChannel.xpoAlarmCodes, which is not aggregated, so codes are not deleted with
        /// their channel.
        /// </summary>
        [PersistentAttribute("camerachannelid")]
        [AssociationAttribute("xpoAlarmCodeReferencesxpoCameraChannel")]
        public xpoCameraChannel Channel {
            get {
                return this.GetPropertyValue<xpoCameraChannel>("Channel");
            }
            set {
                SetPropertyValue<xpoCameraChannel>("Channel", value);
            }
        }
        
        /// <summary>
        /// The attachment's key goes into attachmentid; the association name must match the
        /// collection on xpoPartitionAttachment.
        /// </summary>
        [AssociationAttribute("AlarmCodeReferencesPartitionAttachment")]
        [PersistentAttribute("attachmentid")]
        public xpoPartitionAttachment PartitionAttachment {
            get {
                return this.GetPropertyValue<xpoPartitionAttachment>("PartitionAttachment");
            }
            set {
                SetPropertyValue<xpoPartitionAttachment>("PartitionAttachment", value);
            }
        }
        
        public int listorder {
            get {
                return this.GetPropertyValue<int>("listorder");
            }
            set {
                SetPropertyValue<int>("listorder", value);
            }
        }
        
        /// <summary>
        /// Nullable, so a null is stored as a database NULL rather than a default date; disableend
        /// is stored the same way and each can be set on its own.
        /// </summary>
        public System.Nullable<System.DateTime> disablestart {
            get {
                return this.GetPropertyValue<System.Nullable<System.DateTime>>("disablestart");
            }
            set {
                SetPropertyValue<System.Nullable<System.DateTime>>("disablestart", value);
            }
        }
        
        public System.Nullable<System.DateTime> disableend {
            get {
                return this.GetPropertyValue<System.Nullable<System.DateTime>>("disableend");
            }
            set {
                SetPropertyValue<System.Nullable<System.DateTime>>("disableend", value);
            }
        }
        
        /// <summary>
        /// Plain text capped at 300 characters, with no converter, unlike code and description.
        /// </summary>
        [SizeAttribute(300)]
        public string untilcode {
            get {
                return this.GetPropertyValue<string>("untilcode");
            }
            set {
                SetPropertyValue<string>("untilcode", value);
            }
        }
        
        /// <summary>
        /// Unsigned, so it holds 0 to 4,294,967,295 and never a negative value.
        /// </summary>
        public uint untilduration {
            get {
                return this.GetPropertyValue<uint>("untilduration");
            }
            set {
                SetPropertyValue<uint>("untilduration", value);
            }
        }
        
        public bool ignoreschedule {
            get {
                return this.GetPropertyValue<bool>("ignoreschedule");
            }
            set {
                SetPropertyValue<bool>("ignoreschedule", value);
            }
        }
        
        [PersistentAttribute("serviceordertemplateid")]
        [AssociationAttribute("xpoAlarmCodeReferencesxpoServiceOrderTemplate")]
        public xpoServiceOrderTemplate ServiceOrderTemplate {
            get {
                return this.GetPropertyValue<xpoServiceOrderTemplate>("ServiceOrderTemplate");
            }
            set {
                SetPropertyValue<xpoServiceOrderTemplate>("ServiceOrderTemplate", value);
            }
        }
        
        /// <summary>
        /// Aggregated: deleting this alarm code also deletes its actions; the collection is filled
        /// from action rows whose alarmcodeid equals this object's key.
        /// </summary>
        [AggregatedAttribute()]
        [AssociationAttribute("ActionReferencesxpoAlarmCode")]
        public XPCollection<xpoAction> Actions {
            get {
                return GetCollection<xpoAction>("Actions");
            }
        }
        
        /// <summary>
        /// Aggregated like Actions, so e-mail rows go with the code when it is deleted.
        /// </summary>
        [AggregatedAttribute()]
        [AssociationAttribute("xpoAlarmCodeEmailReferencesxpoAlarmCode")]
        public XPCollection<xpoAlarmCodeEmail> xpoAlarmCodeEmails {
            get {
                return GetCollection<xpoAlarmCodeEmail>("xpoAlarmCodeEmails");
            }
        }
        
        /// <summary>
        /// The property shares its name with its element type; the string passed to GetCollection
        /// must keep matching the property name.
        /// </summary>
        [AggregatedAttribute()]
        [AssociationAttribute("xpoAlarmCodeSmsReferencesxpoAlarmCode")]
        public XPCollection<xpoAlarmCodeSms> xpoAlarmCodeSms {
            get {
                return GetCollection<xpoAlarmCodeSms>("xpoAlarmCodeSms");
            }
        }
        
        [AggregatedAttribute()]
        [AssociationAttribute("xpoAlarmCodePushNotificationReferencesxpoAlarmCode")]
        public XPCollection<xpoAlarmCodePushNotification> xpoAlarmCodePushNotifications {
            get {
                return GetCollection<xpoAlarmCodePushNotification>("xpoAlarmCodePushNotifications");
            }
        }
    }
}
