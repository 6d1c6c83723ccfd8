namespace CyteTix.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CyteTixStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CyteTixStrings() {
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

        internal static string Alarm_Account {
            get {
                return null;
            }
        }
        
        internal static string Alarm_Alarm {
            get {
                return null;
            }
        }
        
        internal static string Alarm_AutoDisable {
            get {
                return null;
            }
        }
        
        internal static string Alarm_AutoProcessed {
            get {
                return null;
            }
        }
        
        internal static string Alarm_AutoRepeat {
            get {
                return null;
            }
        }
        
        internal static string Alarm_AutoServiceOrder {
            get {
                return null;
            }
        }
        
        internal static string Alarm_By {
            get {
                return null;
            }
        }
        
        internal static string Alarm_Disabled {
            get {
                return null;
            }
        }
        
        internal static string Alarm_NoSchedule {
            get {
                return null;
            }
        }
        
        internal static string Alarm_OnHoliday {
            get {
                return null;
            }
        }
        
        internal static string Alarm_Restricted {
            get {
                return null;
            }
        }
        
        internal static string Alarm_SetDeletion {
            get {
                return null;
            }
        }
        
        internal static string Alarm_Special {
            get {
                return null;
            }
        }
        
        internal static string Alarm_Undefined {
            get {
                return null;
            }
        }
        
        internal static string Alarm_Unknown {
            get {
                return null;
            }
        }
        
        internal static string Alarm_Unscheduled {
            get {
                return null;
            }
        }
        
        internal static string APS_Cancel {
            get {
                return null;
            }
        }
        
        internal static string APS_Upload {
            get {
                return null;
            }
        }
        
        internal static string ArchiveWarning {
            get {
                return null;
            }
        }
        
        internal static string Backup_Save {
            get {
                return null;
            }
        }
        
        internal static string Backup_SaveCaption {
            get {
                return null;
            }
        }
        
        internal static string Detection_Repeat {
            get {
                return null;
            }
        }
        
        internal static string FailoverCondition {
            get {
                return null;
            }
        }
        
        internal static string FailoverSwitch {
            get {
                return null;
            }
        }
        
        internal static string FilterAddError {
            get {
                return null;
            }
        }
        
        internal static string FilterNotFound {
            get {
                return null;
            }
        }
        
        internal static string FilterTypeAccount {
            get {
                return null;
            }
        }
        
        internal static string FilterTypeCity {
            get {
                return null;
            }
        }
        
        internal static string FilterTypeCode {
            get {
                return null;
            }
        }
        
        internal static string FilterTypeGroup {
            get {
                return null;
            }
        }
        
        internal static string FilterTypeInstaller {
            get {
                return null;
            }
        }
        
        internal static string FilterTypeReceiverLine {
            get {
                return null;
            }
        }
        
        internal static string FilterTypeSource {
            get {
                return null;
            }
        }
        
        internal static string LicenseRequired {
            get {
                return null;
            }
        }
        
        internal static string MCBServerDownloadCompleteKo {
            get {
                return null;
            }
        }
        
        internal static string MCBServerDownloadCompleteOk {
            get {
                return null;
            }
        }
        
        internal static string MCBServerUpdateAvailable {
            get {
                return null;
            }
        }
        
        internal static string MCBServerUpdateAvailableText {
            get {
                return null;
            }
        }
        
        internal static string PPP_Cancel {
            get {
                return null;
            }
        }
        
        internal static string PPP_FileCreated {
            get {
                return null;
            }
        }
        
        internal static string PPP_FileCreatedCaption {
            get {
                return null;
            }
        }
        
        internal static string PPP_FilesCreated {
            get {
                return null;
            }
        }
        
        internal static string PPP_Save {
            get {
                return null;
            }
        }
        
        internal static string Processing_FollowUp {
            get {
                return null;
            }
        }
        
        internal static string RunAsAdmin {
            get {
                return null;
            }
        }
        
        internal static string Schedule_ArmMissed {
            get {
                return null;
            }
        }
        
        internal static string Schedule_DisarmMissed {
            get {
                return null;
            }
        }
        
        internal static string Schedule_GuardMissed {
            get {
                return null;
            }
        }
        
        internal static string Schedule_PeriodicMissed {
            get {
                return null;
            }
        }
        
        internal static string Schedule_UserMissed {
            get {
                return null;
            }
        }
        
        internal static string STGuardNotRunning {
            get {
                return null;
            }
        }
        
        internal static string STGuardRunning {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_CantConnect {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_CantConnectCaption {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_Connect {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_Disconnect {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_Duplicate {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_OnMyWayBadExpiration {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_OnMyWayCreated {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_OnMyWayDestination {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_OnMyWayExpired {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_OnMyWayNotDestination {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_PasswordIncorrect {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_PasswordIncorrectCaption {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_UnlockSettings {
            get {
                return null;
            }
        }
        
        internal static string CyteTix_UnlockSettingsCaption {
            get {
                return null;
            }
        }
        
        internal static string WarnDeleteEmails {
            get {
                return null;
            }
        }
        
        internal static string WarnDeleteFailedEmails {
            get {
                return null;
            }
        }
        
        internal static string Warning {
            get {
                return null;
            }
        }
        
        internal static string WarnRetryEmails {
            get {
                return null;
            }
        }
        
        internal static string WarnSaveEvents {
            get {
                return null;
            }
        }
    }
}
