/*
 * Groups static, stateless functions that each take an xpoSchedule and a DateTime; they share no
 * state and need no call order, so each can be called on its own.
 */
using System;
using System.Windows.Forms;
using QuariNex.XpoData.Elnenix;

namespace Schedule {
    public class Schedules {
        public static DateTime GetNextDetection(xpoSchedule schedule, DateTime start, int daysAdjustment = 0) {
            return new DateTime();
        }

        public static DateTime GetPreviousDetection(xpoSchedule schedule, DateTime start) {
            return new DateTime();
        }

        public static uint GetDurationMinutes(xpoSchedule schedule, DateTime expected) {
            return 0;
        }
    }
}
