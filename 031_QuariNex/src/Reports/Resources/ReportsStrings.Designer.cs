namespace Reports.Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ReportsStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ReportsStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                return null;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return null;
            }
            set {
            }
        }
        
        internal static string ConnectFailed {
            get {
                return null;
            }
        }
        
        internal static string Default {
            get {
                return null;
            }
        }
        
        internal static string Delete {
            get {
                return null;
            }
        }
        
        internal static string FetchingData {
            get {
                return null;
            }
        }
        
        internal static string Medical {
            get {
                return null;
            }
        }
        
        internal static string Panic {
            get {
                return null;
            }
        }
        
        internal static string Friday {
            get {
                return null;
            }
        }
        
        internal static string Layout_Delete {
            get {
                return null;
            }
        }
        
        internal static string Layout_DeleteDenied {
            get {
                return null;
            }
        }
        
        internal static string Layout_EditDenied {
            get {
                return null;
            }
        }
        
        internal static string LayoutNameExists {
            get {
                return null;
            }
        }
        
        internal static string LoginFailed {
            get {
                return null;
            }
        }
        
        internal static string Monday {
            get {
                return null;
            }
        }
        
        internal static string OperatorBootedOut {
            get {
                return null;
            }
        }
        
        internal static string OperatorBootOut {
            get {
                return null;
            }
        }
        
        internal static string OperatorLimitReached {
            get {
                return null;
            }
        }
        
        internal static string Reports_AccountInfo {
            get {
                return null;
            }
        }
        
        internal static string Reports_AlarmCode {
            get {
                return null;
            }
        }
        
        internal static string Reports_AlarmMissed {
            get {
                return null;
            }
        }
        
        internal static string Reports_AlarmReceived {
            get {
                return null;
            }
        }
        
        internal static string Reports_CreatingAccounts {
            get {
                return null;
            }
        }
        
        internal static string Reports_CreatingAlarmCodes {
            get {
                return null;
            }
        }
        
        internal static string Reports_CreatingIncoming {
            get {
                return null;
            }
        }
        
        internal static string Reports_CreatingManual {
            get {
                return null;
            }
        }
        
        internal static string Reports_CreatingPartitionStatus {
            get {
                return null;
            }
        }
        
        internal static string Reports_CreatingProcessed {
            get {
                return null;
            }
        }
        
        internal static string Reports_CreatingSchedules {
            get {
                return null;
            }
        }
        
        internal static string Reports_CreatingUsers {
            get {
                return null;
            }
        }
        
        internal static string Reports_EmailSettingsSaved {
            get {
                return null;
            }
        }
        
        internal static string Reports_EmailSubject {
            get {
                return null;
            }
        }
        
        internal static string Reports_FailedEmail {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludeAlarmSpecial {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludeAlarmUnknown {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludeAllPriorities {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludeAutoProcess {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority1 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority10 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority2 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority3 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority4 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority5 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority6 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority7 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority8 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludePriority9 {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludeTypeArm {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludeTypeDefault {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludeTypeDisarm {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludeTypeGuardRound {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncludeTypePeriodic {
            get {
                return null;
            }
        }
        
        internal static string Reports_IncomingAlarms {
            get {
                return null;
            }
        }
        
        internal static string Reports_ManualAlarms {
            get {
                return null;
            }
        }
        
        internal static string Reports_NoMemory {
            get {
                return null;
            }
        }
        
        internal static string Reports_PartitionStatus {
            get {
                return null;
            }
        }
        
        internal static string Reports_ProcessedAlarms {
            get {
                return null;
            }
        }
        
        internal static string Reports_Schedules {
            get {
                return null;
            }
        }
        
        internal static string Reports_ToFile {
            get {
                return null;
            }
        }
        
        internal static string Reports_ToViewer {
            get {
                return null;
            }
        }
        
        internal static string Reports_Users {
            get {
                return null;
            }
        }
        
        internal static string Saturday {
            get {
                return null;
            }
        }
        
        internal static string Schedule_Created {
            get {
                return null;
            }
        }
        
        internal static string Schedule_Delete {
            get {
                return null;
            }
        }
        
        internal static string Schedule_DeleteDenied {
            get {
                return null;
            }
        }
        
        internal static string Schedule_EditDenied {
            get {
                return null;
            }
        }
        
        internal static string Schedule_Error {
            get {
                return null;
            }
        }
        
        internal static string Schedule_HoursMinutes {
            get {
                return null;
            }
        }
        
        internal static string Schedule_Monthly {
            get {
                return null;
            }
        }
        
        internal static string Schedule_SelectTemplate {
            get {
                return null;
            }
        }
        
        internal static string Schedule_SelectType {
            get {
                return null;
            }
        }
        
        internal static string Schedule_SelectWeekday {
            get {
                return null;
            }
        }
        
        internal static string Schedule_Weekly {
            get {
                return null;
            }
        }
        
        internal static string Schedule_XDays {
            get {
                return null;
            }
        }
        
        internal static string Settings_PrimaryMissing {
            get {
                return null;
            }
        }
        
        internal static string Settings_Saved {
            get {
                return null;
            }
        }
        
        internal static string Stats_Action {
            get {
                return null;
            }
        }
        
        internal static string Stats_AlarmCode {
            get {
                return null;
            }
        }
        
        internal static string Stats_AllOperators {
            get {
                return null;
            }
        }
        
        internal static string Stats_Arm {
            get {
                return null;
            }
        }
        
        internal static string Stats_Average {
            get {
                return null;
            }
        }
        
        internal static string Stats_CentralDetailed {
            get {
                return null;
            }
        }
        
        internal static string Stats_CentralSimplified {
            get {
                return null;
            }
        }
        
        internal static string Stats_Count {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingAction {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingArmed {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingDisarmed {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingGuardRound {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingIncoming {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingLoginout {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingManual {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingPeriodicTest {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingPossession {
            get {
                return null;
            }
        }
        
        internal static string Stats_CreatingProcessed {
            get {
                return null;
            }
        }
        
        internal static string Stats_DateTime {
            get {
                return null;
            }
        }
        
        internal static string Stats_Disarm {
            get {
                return null;
            }
        }
        
        internal static string Stats_Disarmed {
            get {
                return null;
            }
        }
        
        internal static string Stats_GuardRound {
            get {
                return null;
            }
        }
        
        internal static string Stats_Incoming {
            get {
                return null;
            }
        }
        
        internal static string Stats_LogInOut {
            get {
                return null;
            }
        }
        
        internal static string Stats_Manual {
            get {
                return null;
            }
        }
        
        internal static string Stats_MovingAverage {
            get {
                return null;
            }
        }
        
        internal static string Stats_NormalSeries {
            get {
                return null;
            }
        }
        
        internal static string Stats_OperatorX {
            get {
                return null;
            }
        }
        
        internal static string Stats_PeriodicTest {
            get {
                return null;
            }
        }
        
        internal static string Stats_Processed {
            get {
                return null;
            }
        }
        
        internal static string Stats_ReceiverLine {
            get {
                return null;
            }
        }
        
        internal static string Stats_Simple {
            get {
                return null;
            }
        }
        
        internal static string Stats_StackedSeries {
            get {
                return null;
            }
        }
        
        internal static string Stats_Total {
            get {
                return null;
            }
        }
        
        internal static string Sunday {
            get {
                return null;
            }
        }
        
        internal static string Template_Delete {
            get {
                return null;
            }
        }
        
        internal static string Template_DeleteDenied {
            get {
                return null;
            }
        }
        
        internal static string Template_EditDenied {
            get {
                return null;
            }
        }
        
        internal static string Thursday {
            get {
                return null;
            }
        }
        
        internal static string Tools_AccountError {
            get {
                return null;
            }
        }
        
        internal static string Tools_AlarmCodeError {
            get {
                return null;
            }
        }
        
        internal static string Tools_EmailError {
            get {
                return null;
            }
        }
        
        internal static string Tools_PartitionError {
            get {
                return null;
            }
        }
        
        internal static string Tuesday {
            get {
                return null;
            }
        }
        
        internal static string Wednesday {
            get {
                return null;
            }
        }
    }
}
