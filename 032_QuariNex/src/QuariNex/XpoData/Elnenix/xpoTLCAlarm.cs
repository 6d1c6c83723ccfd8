/*
 * Maps table tlcalarm as an XPLiteObject, which has no deferred deletion or optimistic locking,
 * unlike the XPCustomObject classes beside it. Each row holds message, code and zone strings, plus
 * a reference to xpoPartitionTLCCallerID stored in column tlccallerid.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    /// <summary>
    /// Indices("message") adds a plain index on message alone, separate from the unique composite
    /// index declared on the property.
    /// </summary>
    [Indices("message")]
    [Persistent("tlcalarm")]
    public class xpoTLCAlarm : XPLiteObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }
        [Key(true)]
        public Int64 tlcalarmid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// The unique index covers message together with PartitionTLCCallerID. The database rejects
        /// a second row with the same message and the same caller reference on commit. The same
        /// message under two different caller references is allowed.
        /// </summary>
        [Indexed("PartitionTLCCallerID", Name = "idx_tlcalarm_message_callerid", Unique = true)]
        public string message {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string code {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string zone {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [Persistent("tlccallerid")]
        [Association("xpoTLCAlarmReferencesxpoPartitionTLCCallerID")]
        public xpoPartitionTLCCallerID PartitionTLCCallerID {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

	}
}
