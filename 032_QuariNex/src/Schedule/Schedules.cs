#region --[ Using Directives ]--
using System;
using QuariNex.XpoData.Elnenix;
#endregion

namespace Schedule {
	public class Schedules {
		//---[ PUBLIC METHODS ]------------------------------------------------
		/// <summary>
		/// Gets the very next detection time.
		/// </summary>
		/// <param name="schedule">The schedule to use.</param>
		/// <param name="start">The start time.</param>
		/// <returns>DateTime</returns>
		public static DateTime GetNextDetection(xpoSchedule schedule, DateTime start, int daysAdjustment = 0)
		{
			return new DateTime();
		}
		/// <summary>
		/// Gets the previous detection time.
		/// </summary>
		/// <param name="schedule">The schedule to use.</param>
		/// <param name="start">The start time.</param>
		/// <returns>DateTime</returns>
		public static DateTime GetPreviousDetection(xpoSchedule schedule, DateTime start)
		{
			return new DateTime();
		}
		/// <summary>
		/// Gets the duration minutes an event should have based on his schedule.
		/// </summary>
		/// <param name="schedule">What schedule</param>
		/// <param name="expected">Expected Date and time of when the event was expected to be detected (based on start values).</param>
		/// <returns>uint</returns>
		public static uint GetDurationMinutes(xpoSchedule schedule, DateTime expected)
		{
			return 0;
		}
	} // Schedules
} // Schedule
