/*
 * Maps one row of the notifications table: a message, a target id and the time the notification
 * was raised. destinationid is a bare number rather than a reference, so XPO neither loads nor
 * checks the row it points at.
 */
namespace QuariNex.XpoData.Elnenix
{
    using DevExpress.Xpo;
    using System;

    [OptimisticLocking(false)]
    [Persistent("notifications")]
    public class xpoNotification : XPCustomObject
    {
        // Fields...
        private string _message;
        private DateTime _notificationtime;
        private long _notificationid;
        private long _destinationid;

        public xpoNotification(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long notificationid
        {
            get
            {
                return _notificationid;
            }
            set
            {
                SetPropertyValue<long>("notificationid", ref _notificationid, value);
            }
        }

        public string message
        {
            get
            {
                return _message;
            }
            set
            {
                SetPropertyValue<string>("message", ref _message, value);
            }
        }

        public long destinationid
        {
            get
            {
                return _destinationid;
            }
            set
            {
                SetPropertyValue<long>("destinationid", ref _destinationid, value);
            }
        }

        /// <summary>
        /// XPO uses the DbType text as the column type when it creates the schema, so the column
        /// gets a database default of the current time. The property itself still starts at
        /// DateTime.MinValue on a new object.
        /// </summary>
        [DbType("timestamp with time zone DEFAULT now()")]
        public DateTime notificationtime
        {
            get
            {
                return _notificationtime;
            }
            set
            {
                SetPropertyValue<DateTime>("notificationtime", ref _notificationtime, value);
            }
        }
    }
}
