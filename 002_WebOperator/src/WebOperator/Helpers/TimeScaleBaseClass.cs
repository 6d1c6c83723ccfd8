/*
 * A fixed-interval scheduler time scale that also carries a settable scale value, TimeScaleValue,
 * span and text.
 */
using DevExpress.XtraScheduler;
using TimeScale = DevExpress.XtraScheduler.TimeScale;

namespace WebOperator.Helpers
{
    public class TimeScaleBaseClass : TimeScaleFixedInterval
    {
        public int CurrentScaleValue { get; set; }
        public TimeScaleValue TimeScaleValue { get; set; }
        public System.TimeSpan TimeSpan { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// The display name and the menu caption both come from GetCaption, which returns an empty
        /// string.
        /// </summary>
        protected override string DefaultDisplayName { get { return GetCaption(); } }
        protected override string DefaultMenuCaption { get { return GetCaption(); } }
        string GetCaption()
        {
            return "";
        }
    }
}
