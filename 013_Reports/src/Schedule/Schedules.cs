/*
 * Static methods that each take an xpoSchedule and a time. As written, each ignores its arguments
 * and returns a fixed value: DateTime.MinValue or zero.
 */
using System;
using QuariNex.XpoData.Elnenix;

namespace Schedule  
{
    public class Schedules
    {
        public static DateTime GetNextDetection(xpoSchedule schedule, DateTime start, int daysAdjustment = 0)
        {
            return DateTime.MinValue;
        }

        public static DateTime GetPreviousDetection(xpoSchedule schedule, DateTime start)
        {
            return DateTime.MinValue;
        }

        /// <summary>
        /// Returns 0 for every schedule and expected time.
        /// </summary>
        public static uint GetDurationMinutes(xpoSchedule schedule, DateTime expected)
        {
            return 0;
        }
    }
}
