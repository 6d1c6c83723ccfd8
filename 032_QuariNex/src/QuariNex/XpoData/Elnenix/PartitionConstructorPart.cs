/*
 * Gives the partition and its four child types their XPO base class, table names and session-bound
 * constructors, while PartitionClassPart.cs declares their columns. XPO calls AfterConstruction
 * only for objects created in code, not for objects loaded from the database.
 */
using System;
using DevExpress.Xpo;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix {
    //prepend 'xpo' to class name to avoid conflict with natively existing class 'partition'
    [OptimisticLocking(false)]
    [Persistent("partitions")]
    public partial class xpoPartition : XPCustomObject {
        /// <summary>
        /// OptimisticLocking(false) turns off XPO's concurrency check for partitions, so when two
        /// sessions save the same row the later save wins.
        /// </summary>
        public xpoPartition(Session session) : base(session) { }

        public override void AfterConstruction()  {
            base.AfterConstruction();
            // Gives new partitions an explicit false for the delayed redirectionsave; loaded
            // partitions keep their stored value.
            redirectionsave = false;
        }

        private long fpartitionid;
        [Key(true)]
        public long partitionid {
            get { return fpartitionid; }
            set { SetPropertyValue<long>("partitionid", ref fpartitionid, value); }
        }

        public struct Partition_KeysStruct {
        }
    }

    [Persistent("partition_attachments")]
    public partial class xpoPartitionAttachment : XPCustomObject {
        public xpoPartitionAttachment(Session session) : base(session) { }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

    [Persistent("partition_installations")]
    public partial class xpoPartitionInstallation : XPCustomObject {
        public xpoPartitionInstallation(Session session) : base(session) { }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// Not stored and not routed through SetPropertyValue, so changing it does not mark the
        /// object modified, and it is false again after a reload.
        /// </summary>
        [NonPersistent]
        public bool np_select
        {
            get;
            set;
        }

        /// <summary>
        /// Not nullable, so an installation saved without a date stores DateTime.MinValue.
        /// </summary>
        private DateTime fdate;

        [Persistent("date"), DbType("timestamp with time zone")]
        public DateTime date {
            get { return fdate; }
            set { SetPropertyValue<DateTime>("date", ref fdate, value); }
        }

    }

    [Persistent("partition_phonenumbers")]
    public partial class xpoPartitionPhoneNumber : XPCustomObject {
        public xpoPartitionPhoneNumber(Session session) : base(session) { }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

    [Persistent("partition_schedules")]
    public partial class xpoPartitionSchedule : XPCustomObject {
        public xpoPartitionSchedule(Session session) : base(session) { }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
