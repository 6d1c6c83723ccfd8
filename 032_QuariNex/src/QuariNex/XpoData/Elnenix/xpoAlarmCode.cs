/*
 * Maps the alarmcodes table through DevExpress XPO. Each row is one alarm code with references to
 * a schedule, partition, priority, camera channel, partition attachment and service order
 * template, plus scalar settings. The base XPCustomObject supplies no key, so alarmcodeid is
 * declared as the generated key. Four aggregated collections own the per-code actions, e-mail, SMS
 * and push-notification rows, and each of those rows points back here through a matching
 * association name.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    using System;
    
    
    [PersistentAttribute("alarmcodes")]
    public class xpoAlarmCode : XPCustomObject {
        
        public override void AfterConstruction() {
        }
        
        /// <summary>
        /// XPO pairs each association with the member on the other class that has the same name.
        /// The column named in PersistentAttribute, here scheduleid, stores the key of the
        /// referenced row.
        /// </summary>
        [AssociationAttribute("AlarmCodeReferencesSchedule")]
        [PersistentAttribute("scheduleid")]
        public xpoSchedule Schedule {
            get {
                return null;
            }
            set {
            }
        }
        
        [AssociationAttribute("AlarmCodeReferencesPartition")]
        [PersistentAttribute("partition_")]
        public xpoPartition Partition {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Key(true) tells XPO to generate the value on first save, so a new alarm code needs no id
        /// assigned before it is committed.
        /// </summary>
        [KeyAttribute(true)]
        public long alarmcodeid {
            get {
                return default(long);
            }
            set {
            }
        }
        
        [AssociationAttribute("AlarmCodeReferencesPriority")]
        [PersistentAttribute("prioritynumber")]
        public xpoPriority Priority {
            get {
                return null;
            }
            set {
            }
        }
        
        public byte type {
            get {
                return default(byte);
            }
            set {
            }
        }
        
        /// <summary>
        /// Values pass through the EncryptionDB value converter when they are saved and loaded. The
        /// column holds whatever that converter produces, so the 300-character size applies to the
        /// stored form.
        /// </summary>
        [SizeAttribute(300)]
        [ValueConverterAttribute(typeof(QuariNex.XpoData.ORMDataModelCode.EncryptionDB))]
        public string code {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Uses the same converter and column size as code. The order of the two attributes makes
        /// no difference to XPO.
        /// </summary>
        [ValueConverterAttribute(typeof(QuariNex.XpoData.ORMDataModelCode.EncryptionDB))]
        [SizeAttribute(300)]
        public string description {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Size -1 maps to a text column of unlimited length instead of XPO's default string size
        /// of 100.
        /// </summary>
        [SizeAttribute(-1)]
        public string notes {
            get {
                return null;
            }
            set {
            }
        }
        
        public byte autotype {
            get {
                return default(byte);
            }
            set {
            }
        }
        
        public bool autoserviceorder {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// The other end of this association is xpoCameraChannel.xpoAlarmCodes, and the
        /// camerachannelid column holds the channel's key.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodeReferencesxpoCameraChannel")]
        [PersistentAttribute("camerachannelid")]
        public xpoCameraChannel Channel {
            get {
                return null;
            }
            set {
            }
        }
        
        [AssociationAttribute("AlarmCodeReferencesPartitionAttachment")]
        [PersistentAttribute("attachmentid")]
        public xpoPartitionAttachment PartitionAttachment {
            get {
                return null;
            }
            set {
            }
        }
        
        public int listorder {
            get {
                return default(int);
            }
            set {
            }
        }
        
        /// <summary>
        /// Both disable bounds are nullable, so a missing start or end is stored as NULL rather
        /// than as a default date.
        /// </summary>
        public Nullable<System.DateTime> disablestart {
            get {
                return default(Nullable<System.DateTime>);
            }
            set {
            }
        }
        
        public Nullable<System.DateTime> disableend {
            get {
                return default(Nullable<System.DateTime>);
            }
            set {
            }
        }
        
        /// <summary>
        /// Unlike code and description, this column has no converter, so the value is stored as
        /// given within 300 characters.
        /// </summary>
        [SizeAttribute(300)]
        public string untilcode {
            get {
                return null;
            }
            set {
            }
        }
        
        public uint untilduration {
            get {
                return default(uint);
            }
            set {
            }
        }
        
        public bool ignoreschedule {
            get {
                return true;
            }
            set {
            }
        }
        
        [AssociationAttribute("xpoAlarmCodeReferencesxpoServiceOrderTemplate")]
        [PersistentAttribute("serviceordertemplateid")]
        public xpoServiceOrderTemplate ServiceOrderTemplate {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Aggregated, so XPO saves these child actions together with this alarm code and deletes
        /// them when it is deleted. The collection has no setter, and its items are the xpoAction
        /// rows whose reference carries the same association name.
        /// </summary>
        [AggregatedAttribute()]
        [AssociationAttribute("ActionReferencesxpoAlarmCode")]
        public XPCollection<xpoAction> Actions {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Aggregated like Actions. The other end is xpoAlarmCodeEmail.AlarmCode, which is stored
        /// in that table's alarmcodeid column.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodeEmailReferencesxpoAlarmCode")]
        [AggregatedAttribute()]
        public XPCollection<xpoAlarmCodeEmail> xpoAlarmCodeEmails {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// The other end is xpoAlarmCodeSms.AlarmCode. Deleting this alarm code also deletes these
        /// SMS rows.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodeSmsReferencesxpoAlarmCode")]
        [AggregatedAttribute()]
        public XPCollection<xpoAlarmCodeSms> xpoAlarmCodeSms {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// The other end is xpoAlarmCodePushNotification.AlarmCode, and each of those rows also
        /// links one user.
        /// </summary>
        [AggregatedAttribute()]
        [AssociationAttribute("xpoAlarmCodePushNotificationReferencesxpoAlarmCode")]
        public XPCollection<xpoAlarmCodePushNotification> xpoAlarmCodePushNotifications {
            get {
                return null;
            }
        }
    }
}
