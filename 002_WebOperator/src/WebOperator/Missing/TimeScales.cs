using System;

namespace WebOperator.Helpers
{
	// The time-scale units, each valued in seconds, as TimeScaleHelper multiplies them.
	public enum TimeScaleSecondsEnum { Seconds = 1 }
	public enum TimeScaleMinutesEnum { Minutes = 60 }
	public enum TimeScaleHoursEnum { Hours = 3600 }

	public static class TimeScaleEnumExtensions
	{
		/// <summary>The enum member's number.</summary>
		public static double ToDouble(this Enum value)
		{
			return Convert.ToDouble(value);
		}
	}
}
