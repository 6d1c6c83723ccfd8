/*
 * Keeps fixed templates for the range and equality conditions of a schedule report filter on
 * accounts, schedule types, locations, localities and notification zones. Each template is a
 * two-element array: element 0 is a criteria with a bare ? parameter, and element 1 is a filter
 * string with the ? in quotes. Start and end pairs combine into an inclusive range, while the All
 * pairs test equality.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuariNex.XpoData.Elnenix;

namespace Reports {
    class ReportFilterStringCreationTools {
        /// <summary>
        /// Element 0 compares the account Oid but element 1 compares the account Name, so a range
        /// built from index 0 follows object ids while one from index 1 follows alphabetical names.
        /// Paired with EndAccountCriteriaStrings, Oid values 5 and 9 give
        /// [ScheduleType.Account.Oid] &gt;= 5 and &lt;= 9, keeping both ends.
        /// </summary>
        private string[] StartAccountCriteriaStrings = new string[2] {
            "[ScheduleType.Account.Oid] >= ?",     //0, index into Criteria
            "[ScheduleType.Account.Name] >= '?'" //1, index into FilterString
        };

        private string[] EndAccountCriteriaStrings = new string[2] {
            "[ScheduleType.Account.Oid] <= ?",     //0, index into Criteria
            "[ScheduleType.Account.Name] <= '?'" //1, index into FilterString
        };

        /// <summary>
        /// Same split as the account pair: element 0 ranges by ScheduleType Oid, element 1 by the
        /// Description text.
        /// </summary>
        private string[] StartScheduleCriteriaStrings = new string[2] {
            "[ScheduleType.Oid] >= ?",     //0, index into Criteria
            "[ScheduleType.Description] >= '?'" //1, index into FilterString
        };

        private string[] EndScheduleCriteriaStrings = new string[2] {
            "[ScheduleType.Oid] <= ?",     //0, index into Criteria
            "[ScheduleType.Description] <= '?'" //1, index into FilterString
        };

        /// <summary>
        /// In element 1 the ? sits inside quotes, which the criteria parser reads as a literal
        /// string rather than a parameter, so that form only works after the ? is replaced with the
        /// value's text; element 0 takes the value as a positional parameter.
        /// </summary>
        private string[] FcFilterAllLocations = new string[2] {
            "[Location] = ?",     //0, index into Criteria
            "[Location] = '?'" //1, index into FilterString
        };

        private string[] FcFilterLocationsFrom = new string[2] {
            "[Location] >= ?",     //0, index into Criteria
            "[Location] >= '?'" //1, index into FilterString
        };

        private string[] FcFilterLocationsTo = new string[2] {
            "[Location] <= ?",     //0, index into Criteria
            "[Location] <= '?'" //1, index into FilterString
        };

        private string[] FcFilterAllLocalities = new string[2] {
            "[AccountLocality] = ?",     //0, index into Criteria
            "[AccountLocality] = '?'" //1, index into FilterString
        };

        private string[] FcFilterLocalitiesFrom = new string[2] {
            "[AccountLocality] >= ?",     //0, index into Criteria
            "[AccountLocality] >= '?'" //1, index into FilterString
        };

        private string[] FcFilterLocalitiesTo = new string[2] {
            "[AccountLocality] <= ?",     //0, index into Criteria
            "[AccountLocality] <= '?'" //1, index into FilterString
        };

        private string[] FcFilterAllZones = new string[2] {
            "[NotificationZone] = ?",     //0, index into Criteria
            "[NotificationZone] = '?'" //1, index into FilterString
        };

        private string[] FcFilterZonesFrom = new string[2] {
            "[NotificationZone] >= ?",     //0, index into Criteria
            "[NotificationZone] >= '?'" //1, index into FilterString
        };

        private string[] FcFilterZonesTo = new string[2] {
            "[NotificationZone] <= ?",     //0, index into Criteria
            "[NotificationZone] <= '?'" //1, index into FilterString
        };

        public CriteriaObject CreateCriteriaString(ReportSettings reportSetting, ReportType reportType, bool considerFormatChecks) {
            return null;
        }

        public DevExpress.Data.Filtering.CriteriaOperator[] CreateCriteriaStringArray(ReportSettings reportSetting, ReportType reportType, int reportingLanguage) {
            return null;
        }
    }
}
