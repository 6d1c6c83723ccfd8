/*
 * Builds TimeScaleBaseClass values for a count of seconds, minutes or hours. Each value carries
 * the count, its unit, a TimeSpan and a singular or plural resource label.
 * TimeScaleProvider.GetSpan chooses among these builders by unit and keeps only the TimeSpan.
 */
using System;
using System.Web;
using DevExpress.Xpo;

namespace WebOperator.Helpers
{
    public static class TimeScaleHelper
    {
        public static TimeScaleBaseClass GetSecondsTimeScale(int value)
        {
            var timespan = GetTimeScaleTimespan(TimeScaleSecondsEnum.Seconds.ToDouble() * value);

            return new TimeScaleBaseClass
            {
                CurrentScaleValue = value,
                TimeScaleValue = TimeScaleValue.Seconds,
                TimeSpan = timespan,
                Text = value == 1 ? Resources.Keys.Time_Second : Resources.Keys.Time_Seconds,
            };
        }
        public static TimeScaleBaseClass GetMinutesTimeScale(int value)
        {
            var timespan = GetTimeScaleTimespan(TimeScaleMinutesEnum.Minutes.ToDouble() * value);

            return new TimeScaleBaseClass
            {
                CurrentScaleValue = value,
                TimeScaleValue = TimeScaleValue.Minutes,
                TimeSpan = timespan,
                Text = value == 1 ? Resources.Keys.Time_Minute : Resources.Keys.Time_Minutes,
            };
        }
        public static TimeScaleBaseClass GetHoursTimeScale(int value)
        {
            var timespan = GetTimeScaleTimespan(TimeScaleHoursEnum.Hours.ToDouble() * value);

            return new TimeScaleBaseClass
            {
                CurrentScaleValue = value,
                TimeScaleValue = TimeScaleValue.Hours,
                TimeSpan = timespan,
                Text = value == 1 ? Resources.Keys.Time_Hour : Resources.Keys.Time_Hours,
            };
        }

        /// <summary>
        /// TimeSpan.FromSeconds throws OverflowException when the product lies outside the TimeSpan
        /// range.
        /// </summary>
        private static TimeSpan GetTimeScaleTimespan(double value)
        {
            return TimeSpan.FromSeconds(value);
        }
    }
}
