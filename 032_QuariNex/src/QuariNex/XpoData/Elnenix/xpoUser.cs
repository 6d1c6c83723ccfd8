using System;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using System.Drawing;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("users")]
    public class xpoUser : XPCustomObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }
        [Key(true)]
        public Int64 userid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Values pass through ORMDataModelCode.EncryptionDB between the property and the column.
        /// Size(300) limits the stored, converted value rather than the value the property holds.
        /// </summary>
        [ValueConverter(typeof(ORMDataModelCode.EncryptionDB))]
        [Size(300)]
        public string firstname {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [ValueConverter(typeof(ORMDataModelCode.EncryptionDB))]
        [Size(300)]
        public string lastname {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// The foreign key lives in column partition_, the same column name xpoZone uses for its
        /// Origin reference.
        /// </summary>
        [Persistent("partition_")]
        [Association("UserReferencesPartition")]
        public xpoPartition Partition {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Delayed loading leaves notes out of the first row fetch, and XPO reads the column on
        /// first access. This saves transfer for large text but costs an extra query for each
        /// object whose notes are read.
        /// </summary>
        [Delayed(true)]
        [Size(-1)]
        public string notes {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string alarmcodes {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string password {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string keypadcode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Both holiday bounds are stored as timestamp with time zone, and nothing in this class
        /// requires holidaystart to come before holidayend.
        /// </summary>
        [DbType("timestamp with time zone")]
        public DateTime holidaystart {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return default(DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [DbType("timestamp with time zone")]
        public DateTime holidayend {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return default(DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public bool restricted {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [Persistent("scheduleid")]
        [Association("xpoUserReferencesxpoSchedule")]
        public xpoSchedule Schedule {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public bool shared {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public bool haskeys {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Aggregated ties each xpoUserPhoneNumber to this user. Deleting the user also deletes its
        /// phone numbers, and those in turn delete their aggregated xpoAction rows.
        /// </summary>
        [Association("PhoneNumberReferencesUser")]
        [Aggregated]
        public XPCollection<xpoUserPhoneNumber> PhoneNumbers {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
        }
        /// <summary>
        /// The same ownership rule applies to push notifications: they are deleted together with
        /// the user.
        /// </summary>
        [Association("xpoAlarmCodePushNotificationReferencesxpoUser")]
        [Aggregated]
        public XPCollection<xpoAlarmCodePushNotification> xpoAlarmCodePushNotifications {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
        }

    }
}
