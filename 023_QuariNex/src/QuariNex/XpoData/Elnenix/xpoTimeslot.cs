/*
 * Maps the timeslots table: each row gives a start time and a duration, and belongs to one
 * schedule through the scheduleid column.
 */
using DevExpress.Xpo;
using System;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("timeslots")]
    public class xpoTimeslot : XPCustomObject
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(AutoGenerate = true)]
        public Int64 timeslotid { get; set; }

        [Persistent("scheduleid")]
        [Association(@"TimeslotReferencesSchedule")]
        public xpoSchedule Schedule { get; set; }

        public DateTime start { get; set; }

        /// <summary>
        /// The type is unsigned, so duration cannot be negative.
        /// </summary>
        public UInt32 duration { get; set; }
    }
}
