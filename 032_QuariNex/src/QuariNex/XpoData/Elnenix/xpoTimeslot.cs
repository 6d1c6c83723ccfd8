/*
 * Maps table timeslots. Each slot belongs to an xpoSchedule through column scheduleid and has a
 * start DateTime and an unsigned 32-bit duration.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("timeslots")]
    public class xpoTimeslot : XPCustomObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }
        [Key(true)]
        public Int64 timeslotid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [Association("TimeslotReferencesSchedule")]
        [Persistent("scheduleid")]
        public xpoSchedule Schedule {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Unlike the timestamp columns in the other classes, start carries no DbType, so XPO picks
        /// the provider's default date-time column type.
        /// </summary>
        public DateTime start {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return default(DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// UInt32 keeps the duration non-negative, from 0 to 4294967295, and this class fixes no
        /// unit for it.
        /// </summary>
        public UInt32 duration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0U;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
