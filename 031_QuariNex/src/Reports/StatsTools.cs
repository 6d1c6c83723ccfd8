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

        public static tGraphXDistribution getRealMessageDistribution(DateTimeObject startDate, int days, bool isBinned) {
            return null;
        }
    }
}
