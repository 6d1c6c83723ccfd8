/*
 * The links of an event that CyteTix's scheduled detections set (account, partition, alarm code,
 * user) and LogEvent, which stores an event built in another unit of work. The events table keeps
 * copies of the linked values rather than references, so each link writes those copies; the links
 * themselves are not stored.
 */
using System;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
    public partial class xpoEvent
    {
        private xpoAccount _Account;
        [NonPersistent]
        public xpoAccount Account
        {
            get { return _Account; }
            set
            {
                _Account = value;
                if (value == null) return;
                originalaccount = matchedaccount = value.accountnumber.ToString();
                accountname = value.accountname;
                accountfirstname = value.firstname;
                accountlastname = value.lastname;
            }
        }

        private xpoPartition _Partition;
        [NonPersistent]
        public xpoPartition Partition
        {
            get { return _Partition; }
            set
            {
                _Partition = value;
                if (value == null) return;
                originalpartition = matchedpartition = value.partitionid.ToString();
                partitionname = value.partitionname;
                address = value.address;
                postalcode = value.postalcode;
                gps = value.gps;
            }
        }

        private xpoAlarmCode _Code;
        [NonPersistent]
        public xpoAlarmCode Code
        {
            get { return _Code; }
            set
            {
                _Code = value;
                if (value == null) return;
                alarmcodeid = value.alarmcodeid;
                originalcode = value.code;
                description = value.description;
                alarmcodetype = value.type;
                alarmcodeautotype = value.autotype;
            }
        }

        /// <summary>
        /// The user who raised the event; the events table has no column for it.
        /// </summary>
        [NonPersistent]
        public xpoUser User { get; set; }

        /// <summary>
        /// Stores newEvent's values as this event and commits its unit of work; it is received now.
        /// </summary>
        public void LogEvent(xpoEvent newEvent)
        {
            alarmtime = newEvent.alarmtime;
            receptiontime = DateTime.Now;
            Account = newEvent.Account;
            Partition = newEvent.Partition;
            Code = newEvent.Code;
            User = newEvent.User;
            Save();
            ((UnitOfWork)Session).CommitChanges();
        }
    }
}
