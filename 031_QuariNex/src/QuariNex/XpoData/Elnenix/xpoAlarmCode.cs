/*
 * Maps one row of the alarmcodes table to an alarm code. Its reference properties hold foreign key
 * columns to a schedule, partition, priority, camera channel, partition attachment and service
 * order template. Four collections hold its actions and its e-mail, SMS and push notification
 * rules. Each reference and collection is paired with its opposite end by the Association string,
 * so both ends must keep the same name. The child collections are aggregated, so deleting an alarm
 * code through XPO also deletes the actions and rules that belong to it.
 */
using System;
using DevExpress.Xpo;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("alarmcodes")]
    public class xpoAlarmCode : XPCustomObject {
        
        // Called for each new object when it is completely constructed.
        // May call property setters. Use UnitOfWork's nesting feature to avoid excess events.
        public override void AfterConstruction() {
        }

        [Association("AlarmCodeReferencesSchedule")]
        [Persistent("scheduleid")]
        public xpoSchedule Schedule {
            get { return null; }
            set { }
        }

        [Association("AlarmCodeReferencesPartition")]
        [Persistent("partition_")]
        public xpoPartition Partition {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Key(true) makes alarmcodeid the primary key, with its value generated on insert.
        /// XPCustomObject supplies no key of its own, so the class relies on this one.
        /// </summary>
        [Key(true)]
        public long alarmcodeid { get { return 0; } set { } }

        [Association("AlarmCodeReferencesPriority")]
        [Persistent("prioritynumber")]
        public xpoPriority Priority {
            get { return null; }
            set { }
        }
        public byte type {
            get { return 0; }
            set { }
        }
        /// <summary>
        /// The EncryptionDB converter sits between this property and its column, so the column
        /// holds the converted form. The 300 limit from Size applies to that stored form, as it
        /// does for description below.
        /// </summary>
        [Size(300)]
        [ValueConverter(typeof(ORMDataModelCode.EncryptionDB))]
        public string code {
            get { return null; }
            set { }
        }
        [Size(300)]
        [ValueConverter(typeof(ORMDataModelCode.EncryptionDB))]
        public string description {
            get { return null; }
            set { }
        }
        /// <summary>
        /// Size(-1) maps the column to an unlimited text type instead of a fixed-length one.
        /// </summary>
        [Size(-1)]
        public string notes {
            get { return null; }
            set { }
        }
        public byte autotype {
            get { return 0; }
            set { }
        }
        public bool autoserviceorder { get { return true; } set { } }

        [Association("xpoAlarmCodeReferencesxpoCameraChannel")]
        [Persistent("camerachannelid")]
        public xpoCameraChannel Channel {
            get { return null; }
            set { }
        }

        [Association("AlarmCodeReferencesPartitionAttachment")]
        [Persistent("attachmentid")]
        public xpoPartitionAttachment PartitionAttachment {
            get { return null; }
            set { }
        }
        public int listorder { get { return 0; } set { } }
        /// <summary>
        /// Both bounds are nullable, so either one may be absent in the database.
        /// </summary>
        public DateTime? disablestart { get { return null; } set { } }
        public DateTime? disableend { get { return null; } set { } }
        [Size(300)]
        public string untilcode {
            get { return null; }
            set { }
        }
        public uint untilduration { get { return 0; } set { } }
        public bool ignoreschedule { get { return true; } set { } }

        [Association("xpoAlarmCodeReferencesxpoServiceOrderTemplate")]
        [Persistent("serviceordertemplateid")]
        public xpoServiceOrderTemplate ServiceOrderTemplate {
            get { return null; }
            set { }
        }

        /// <summary>
        /// The name passed to GetCollection must equal the property name. The Association string
        /// must also match the one on the xpoAction end of this pairing.
        /// </summary>
        [Association("ActionReferencesxpoAlarmCode")]
        [Aggregated]
        public XPCollection<xpoAction> Actions {
            get { 
                return GetCollection<xpoAction>("Actions");
            }
        }


        [Association("xpoAlarmCodeEmailReferencesxpoAlarmCode")]
        [Aggregated]
        public XPCollection<xpoAlarmCodeEmail> xpoAlarmCodeEmails {
            get { 
                return GetCollection<xpoAlarmCodeEmail>("xpoAlarmCodeEmails");
            }
        }


        [Association("xpoAlarmCodeSmsReferencesxpoAlarmCode")]
        [Aggregated]
        public XPCollection<xpoAlarmCodeSms> xpoAlarmCodeSms {
            get {
                return GetCollection<xpoAlarmCodeSms>("xpoAlarmCodeSms");
            }
        }


        [Association("xpoAlarmCodePushNotificationReferencesxpoAlarmCode")]
        [Aggregated]
        public XPCollection<xpoAlarmCodePushNotification> xpoAlarmCodePushNotifications {
            get { 
                return GetCollection<xpoAlarmCodePushNotification>("xpoAlarmCodePushNotifications");
            }
        }


    }
}
