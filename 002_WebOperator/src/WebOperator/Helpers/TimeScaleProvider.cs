using System;
using System.Web;
using DevExpress.Xpo;

namespace WebOperator.Helpers
{
    /// <summary>
    /// Class TimeScaleProvider.
    /// </summary>
    public class TimeScaleProvider
    {
        /// <summary>
        /// Gets or sets the type of the custom time scale.
        /// </summary>
        /// <value>The type of the custom time scale.</value>
        public TimeScaleValue TimeScaleValue { get; set; }

        /// <summary>
        /// Gets or sets the custom time scale value.
        /// </summary>
        /// <value>The custom time scale value.</value>
        public int CurrentScaleValue { get; set; }


        /// <summary>
        /// Gets the span.
        /// </summary>
        /// <param name="scale">The scale.</param>
        /// <param name="val">The value.</param>
        /// <returns>TimeSpan.</returns>
        public static TimeSpan GetSpan(TimeScaleValue scale, int val)
        {
            // Builds a throwaway provider so the static call can reuse the instance switch.
            var timeScaleProvider = new TimeScaleProvider { TimeScaleValue = scale, CurrentScaleValue = val };
            return timeScaleProvider.GetTimeScaleInterval();

        }

        /// <summary>
        /// Gets the time interval.
        /// </summary>
        /// <returns>TimeSpan.</returns>
        private TimeSpan GetTimeScaleInterval()
        {
            // Any scale value other than hours or minutes, including unknown ones, is treated as
            // seconds.
            switch (this.TimeScaleValue)
            {
                case TimeScaleValue.Hours:

                    return TimeScaleHelper.GetHoursTimeScale(this.CurrentScaleValue).TimeSpan;
                case TimeScaleValue.Minutes:
                    return TimeScaleHelper.GetMinutesTimeScale(this.CurrentScaleValue).TimeSpan;
                default:

                    return TimeScaleHelper.GetSecondsTimeScale(this.CurrentScaleValue).TimeSpan;
            }
        }
    }
}
