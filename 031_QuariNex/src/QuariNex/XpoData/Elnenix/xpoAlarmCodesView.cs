/*
 * Maps the alarmcodesview source, which combines each alarm code with its channel, action, phone
 * number, installation, account group and zone columns. Nearly every member has only a getter, so
 * the type offers no way to change those values. Partition alone has a setter and an explicit
 * partition_ column. The class derives from XPObject, which adds its own integer Oid key, unlike
 * the alarm code tables that declare long keys.
 */
using System;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("alarmcodesview")]
    public class xpoAlarmCodesView : XPObject {

        // Called for each new object when it is completely constructed.
        // May call property setters. Use UnitOfWork's nesting feature to avoid excess events.
        public override void AfterConstruction() {
        }

        private System.Object ResolveValue(System.Object c) { return null; }

        public xpoSchedule Schedule {
            get { return null; }
        }

        /// <summary>
        /// Uses the same partition_ column name as xpoAlarmCode and xpoCamera.
        /// </summary>
        [Persistent("partition_")]
        public xpoPartition Partition {
            get { return null; }
            set { }
        }
        public long alarmcodeid_ { get { return 0; } }
        public long prioritynumber_ { get { return 0; } }
        public byte type_ { get { return 0; } }
        public string code { get { return null; } }
        public string description { get { return null; } }
        public string notes_ { get { return null; } }
        public byte autotype_ { get { return 0; } }
        public bool autoserviceorder_ { get { return true; } }

        public xpoCameraChannel Channel {
            get { return null; }
        }
        public int channel_ { get { return 0; } }
        public int alarmcodeorder_ { get { return 0; } }
        public long actionid_ { get { return 0; } }

        /// <summary>
        /// The city, partition and user phone numbers are separate references, each with its own
        /// type, next to the plain phonenumber text.
        /// </summary>
        public xpoCityPhoneNumber CityPhoneNumber {
            get { return null; }
        }

        public xpoPartitionPhoneNumber PartitionPhoneNumber {
            get { return null; }
        }

        public xpoUserPhoneNumber UserPhoneNumber {
            get { return null; }
        }
        public int actionorder_ { get { return 0; } }

        public xpoPartitionInstallation PartitionInstallation {
            get { return null; }
        }

        public xpoAccountGroup AccountGroup {
            get { return null; }
        }
        public string phonenumbernotes_ { get { return null; } }
        public string phonenumber { get { return null; } }
        public string extension_ { get { return null; } }
        public string zonenumber_ { get { return null; } }
        public string zonename_ { get { return null; } }
        public string zonenotes_ { get { return null; } }
        public string partitionzoneid_ { get { return null; } }
    }
}
