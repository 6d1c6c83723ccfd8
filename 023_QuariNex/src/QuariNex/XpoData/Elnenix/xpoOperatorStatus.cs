/*
 * Keeps one status row per operator in operator_status: whether the operator is logged in, an hid
 * string, a reference to an xpoEvent, and the last active, processing and waiting times. The
 * operator reference is the primary key, so each operator has at most one row, found by the
 * operator rather than by a generated id. The class is an XPLiteObject with optimistic locking
 * off, so status writes from different sessions overwrite each other without a conflict check.
 */
namespace QuariNex.XpoData.Elnenix
{
    using DevExpress.Xpo;
    using System;

    [Persistent("operator_status")]
    [OptimisticLocking(false)]
    public class xpoOperatorStatus : XPLiteObject
    {
        // Fields...
        private xpoOperator _operatornumber;
        private xpoEvent _eventid;
        private DateTime _lastactivetime;
        private DateTime _lastprocessingtime;
        private bool _islogin;
        private string _hid;
        private DateTime _lastwaitingtime;

        public xpoOperatorStatus(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The key is not generated. Operator must be set before the first save, and the stored key
        /// value is that operator's operatornumber.
        /// </summary>
        [Association("xpoOperatorStatusReferencesxpoOperator"), Persistent("operatornumber"), Key]
        public xpoOperator Operator
        {
            get
            {
                return _operatornumber;
            }
            set
            {
                SetPropertyValue<xpoOperator>("Operator", ref _operatornumber, value);
             
            }
        }

        /// <summary>
        /// Like the other two times, this column is created as timestamp with time zone. The
        /// DateTime stays at DateTime.MinValue until it is set.
        /// </summary>
        [DbType("timestamp with time zone")]
        public DateTime lastactivetime
        {
            get
            {
                return _lastactivetime;
            }
            set
            {
                SetPropertyValue<DateTime>("lastactivetime", ref _lastactivetime, value);
            }
        }

        /// <summary>
        /// Unlike Operator, Event has no Association, so xpoEvent gets no collection leading back
        /// to these rows.
        /// </summary>
        [Persistent("eventid")]
        public xpoEvent Event
        {
            get
            {
                return _eventid;
            }
            set
            {
                SetPropertyValue<xpoEvent>("Event", ref _eventid, value);
            }
        }

        [DbType("timestamp with time zone")]
        public DateTime lastprocessingtime
        {
            get
            {
                return _lastprocessingtime;
            }
            set
            {
                SetPropertyValue<DateTime>("lastprocessingtime", ref _lastprocessingtime, value);
            }
        }

        public bool islogin
        {
            get
            {
                return _islogin;
            }
            set
            {
                SetPropertyValue<bool>("islogin", ref _islogin, value);
            }
        }

        public string hid
        {
            get
            {
                return _hid;
            }
            set
            {
                SetPropertyValue<string>("hid", ref _hid, value);
            }
        }

        [DbType("timestamp with time zone")]
        public DateTime lastwaitingtime
        {
            get
            {
                return _lastwaitingtime;
            }
            set
            {
                SetPropertyValue<DateTime>("lastwaitingtime", ref _lastwaitingtime, value);
            }
        }
    }
}
