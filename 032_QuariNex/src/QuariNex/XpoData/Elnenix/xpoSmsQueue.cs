using System;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using System.Drawing;

namespace QuariNex.XpoData.Elnenix {
    /// <summary>
    /// With OptimisticLocking(false), XPO adds no lock column and checks no row version on save.
    /// When two sessions update the same queue row, both succeed and the later commit's values
    /// stay.
    /// </summary>
    [Persistent("sms_queue")]
    [OptimisticLocking(false)]
    public class xpoSmsQueue : XPCustomObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }
        [Key(true)]
        public Int64 smsqueueid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [Size(-1)]
        public string message {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// The index name idx_smsqueue_sent is fixed here, so XPO creates or matches an index by
        /// that exact name when it updates the schema.
        /// </summary>
        [Indexed(Name = "idx_smsqueue_sent")]
        public Boolean sent {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [DbType("timestamp with time zone")]
        public DateTime lastchange {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return default(DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string destinationnumber {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string sourcenumbers {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public byte tries {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public long takenby {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
