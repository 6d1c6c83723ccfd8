/*
 * One static method taking a start date, a day count and a binning flag, and returning a
 * tGraphXDistribution.
 */
using DevExpress.XtraReports.UI;

namespace Reports {
    /// <summary>
    /// Tools related to the statistics report
    /// </summary>
    class StatsTools {

        /// <summary>
        /// The bucket length for a graph over the given number of days: hours up to a day, four
        /// hours up to a week, days up to a month, weeks beyond.
        /// </summary>
        public static tGraphXDistribution getRealMessageDistribution(DateTimeObject startDate, int days, bool isBinned) {
            if (days <= 1) return tGraphXDistribution.HOUR;
            if (days <= 7) return tGraphXDistribution.FOURHOUR;
            if (days <= 31) return tGraphXDistribution.DAY;
            return tGraphXDistribution.WEEK;
        }
    }
}
