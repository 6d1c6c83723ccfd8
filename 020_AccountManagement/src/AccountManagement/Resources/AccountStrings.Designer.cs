namespace AccountManagement.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AccountStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AccountStrings() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AccountManagement.Resources.AccountStrings", typeof(AccountStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AccountCount {
            get {
                return ResourceManager.GetString("AccountCount", resourceCulture);
            }
        }
        
        internal static string AccountCountLimit {
            get {
                return ResourceManager.GetString("AccountCountLimit", resourceCulture);
            }
        }
        
        internal static string AccountExists {
            get {
                return ResourceManager.GetString("AccountExists", resourceCulture);
            }
        }
        
        internal static string AccountExistsCaption {
            get {
                return ResourceManager.GetString("AccountExistsCaption", resourceCulture);
            }
        }
        
        internal static string AccountLimit {
            get {
                return ResourceManager.GetString("AccountLimit", resourceCulture);
            }
        }
        
        internal static string AccountNonexistent {
            get {
                return ResourceManager.GetString("AccountNonexistent", resourceCulture);
            }
        }
        
        internal static string AccountNonexistentCaption {
            get {
                return ResourceManager.GetString("AccountNonexistentCaption", resourceCulture);
            }
        }
        
        internal static string AccountPartition {
            get {
                return ResourceManager.GetString("AccountPartition", resourceCulture);
            }
        }
        
        internal static string AccountPartitionDeleted {
            get {
                return ResourceManager.GetString("AccountPartitionDeleted", resourceCulture);
            }
        }
        
        internal static string AccountPartitionDeletedCaption {
            get {
                return ResourceManager.GetString("AccountPartitionDeletedCaption", resourceCulture);
            }
        }
        
        internal static string AccountPartitionExists {
            get {
                return ResourceManager.GetString("AccountPartitionExists", resourceCulture);
            }
        }
        
        internal static string AccountRenumber0 {
            get {
                return ResourceManager.GetString("AccountRenumber0", resourceCulture);
            }
        }
        
        internal static string AccountRenumber0Caption {
            get {
                return ResourceManager.GetString("AccountRenumber0Caption", resourceCulture);
            }
        }
        
        internal static string AccountRenumbered {
            get {
                return ResourceManager.GetString("AccountRenumbered", resourceCulture);
            }
        }
        
        internal static string AccountRenumberedCaption {
            get {
                return ResourceManager.GetString("AccountRenumberedCaption", resourceCulture);
            }
        }
        
        internal static string AccountSwapped {
            get {
                return ResourceManager.GetString("AccountSwapped", resourceCulture);
            }
        }
        
        internal static string AccountSwappedCaption {
            get {
                return ResourceManager.GetString("AccountSwappedCaption", resourceCulture);
            }
        }
        
        internal static string ActivatedAccount {
            get {
                return ResourceManager.GetString("ActivatedAccount", resourceCulture);
            }
        }
        
        internal static string ActivatedCode {
            get {
                return ResourceManager.GetString("ActivatedCode", resourceCulture);
            }
        }
        
        internal static string ActivatedPartition {
            get {
                return ResourceManager.GetString("ActivatedPartition", resourceCulture);
            }
        }
        
        internal static string ActivatedTestPartition {
            get {
                return ResourceManager.GetString("ActivatedTestPartition", resourceCulture);
            }
        }
        
        internal static string Armed {
            get {
                return ResourceManager.GetString("Armed", resourceCulture);
            }
        }
        
        internal static string AutoDelete {
            get {
                return ResourceManager.GetString("AutoDelete", resourceCulture);
            }
        }
        
        internal static string AutoDisableUntil {
            get {
                return ResourceManager.GetString("AutoDisableUntil", resourceCulture);
            }
        }
        
        internal static string AutoEvery {
            get {
                return ResourceManager.GetString("AutoEvery", resourceCulture);
            }
        }
        
        internal static string AutoFollowUpUntil {
            get {
                return ResourceManager.GetString("AutoFollowUpUntil", resourceCulture);
            }
        }
        
        internal static string AutoFor {
            get {
                return ResourceManager.GetString("AutoFor", resourceCulture);
            }
        }
        
        internal static string AutoProcess {
            get {
                return ResourceManager.GetString("AutoProcess", resourceCulture);
            }
        }
        
        internal static string AutoProcessFollowUp {
            get {
                return ResourceManager.GetString("AutoProcessFollowUp", resourceCulture);
            }
        }
        
        internal static string AutoProcessReception {
            get {
                return ResourceManager.GetString("AutoProcessReception", resourceCulture);
            }
        }
        
        internal static string AutoRepeat {
            get {
                return ResourceManager.GetString("AutoRepeat", resourceCulture);
            }
        }
        
        internal static string CameraTestFailed {
            get {
                return ResourceManager.GetString("CameraTestFailed", resourceCulture);
            }
        }
        
        internal static string CameraTestPassed {
            get {
                return ResourceManager.GetString("CameraTestPassed", resourceCulture);
            }
        }
        
        internal static string CardView {
            get {
                return ResourceManager.GetString("CardView", resourceCulture);
            }
        }
        
        internal static string ChangeAccountNumberNew {
            get {
                return ResourceManager.GetString("ChangeAccountNumberNew", resourceCulture);
            }
        }
        
        internal static string ChangeAccountNumberOld {
            get {
                return ResourceManager.GetString("ChangeAccountNumberOld", resourceCulture);
            }
        }
        
        internal static string ChangeAllActions {
            get {
                return ResourceManager.GetString("ChangeAllActions", resourceCulture);
            }
        }
        
        internal static string ChangeAllActionsCaption {
            get {
                return ResourceManager.GetString("ChangeAllActionsCaption", resourceCulture);
            }
        }
        
        internal static string DateTo {
            get {
                return ResourceManager.GetString("DateTo", resourceCulture);
            }
        }
        
        internal static string DefaultView {
            get {
                return ResourceManager.GetString("DefaultView", resourceCulture);
            }
        }
        
        internal static string DeleteAccountPartition {
            get {
                return ResourceManager.GetString("DeleteAccountPartition", resourceCulture);
            }
        }
        
        internal static string DeleteAccountPartitionCaption {
            get {
                return ResourceManager.GetString("DeleteAccountPartitionCaption", resourceCulture);
            }
        }
        
        internal static string DeleteButton {
            get {
                return ResourceManager.GetString("DeleteButton", resourceCulture);
            }
        }
        
        internal static string DeleteFullAccount {
            get {
                return ResourceManager.GetString("DeleteFullAccount", resourceCulture);
            }
        }
        
        internal static string DeleteFullAccountCaption {
            get {
                return ResourceManager.GetString("DeleteFullAccountCaption", resourceCulture);
            }
        }
        
        internal static string DeleteLock {
            get {
                return ResourceManager.GetString("DeleteLock", resourceCulture);
            }
        }
        
        internal static string DeleteLockCaption {
            get {
                return ResourceManager.GetString("DeleteLockCaption", resourceCulture);
            }
        }
        
        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        internal static string DisabledAccount {
            get {
                return ResourceManager.GetString("DisabledAccount", resourceCulture);
            }
        }
        
        internal static string DisabledAccountInfo {
            get {
                return ResourceManager.GetString("DisabledAccountInfo", resourceCulture);
            }
        }
        
        internal static string DisabledCode {
            get {
                return ResourceManager.GetString("DisabledCode", resourceCulture);
            }
        }
        
        internal static string DisabledPartition {
            get {
                return ResourceManager.GetString("DisabledPartition", resourceCulture);
            }
        }
        
        internal static string DisabledPartitionInfo {
            get {
                return ResourceManager.GetString("DisabledPartitionInfo", resourceCulture);
            }
        }
        
        internal static string Disarmed {
            get {
                return ResourceManager.GetString("Disarmed", resourceCulture);
            }
        }
        
        internal static string EmailBCC {
            get {
                return ResourceManager.GetString("EmailBCC", resourceCulture);
            }
        }
        
        internal static string EmailCC {
            get {
                return ResourceManager.GetString("EmailCC", resourceCulture);
            }
        }
        
        internal static string EmailModifyEmail {
            get {
                return ResourceManager.GetString("EmailModifyEmail", resourceCulture);
            }
        }
        
        internal static string EmailModifyEmailMulti {
            get {
                return ResourceManager.GetString("EmailModifyEmailMulti", resourceCulture);
            }
        }
        
        internal static string EmailModifySMS {
            get {
                return ResourceManager.GetString("EmailModifySMS", resourceCulture);
            }
        }
        
        internal static string EmailModifySMSMulti {
            get {
                return ResourceManager.GetString("EmailModifySMSMulti", resourceCulture);
            }
        }
        
        internal static string EmailNone {
            get {
                return ResourceManager.GetString("EmailNone", resourceCulture);
            }
        }
        
        internal static string EmailTo {
            get {
                return ResourceManager.GetString("EmailTo", resourceCulture);
            }
        }
        
        internal static string ErrorAddingFile {
            get {
                return ResourceManager.GetString("ErrorAddingFile", resourceCulture);
            }
        }
        
        internal static string ErrorAddingImage {
            get {
                return ResourceManager.GetString("ErrorAddingImage", resourceCulture);
            }
        }
        
        internal static string ErrorCaption {
            get {
                return ResourceManager.GetString("ErrorCaption", resourceCulture);
            }
        }
        
        internal static string ExternalFile {
            get {
                return ResourceManager.GetString("ExternalFile", resourceCulture);
            }
        }
        
        internal static string FieldRequired {
            get {
                return ResourceManager.GetString("FieldRequired", resourceCulture);
            }
        }
        
        internal static string FileAll {
            get {
                return ResourceManager.GetString("FileAll", resourceCulture);
            }
        }
        
        internal static string FileDelete {
            get {
                return ResourceManager.GetString("FileDelete", resourceCulture);
            }
        }
        
        internal static string FileDeleteCaption {
            get {
                return ResourceManager.GetString("FileDeleteCaption", resourceCulture);
            }
        }
        
        internal static string FileExists {
            get {
                return ResourceManager.GetString("FileExists", resourceCulture);
            }
        }
        
        internal static string FileExistsCaption {
            get {
                return ResourceManager.GetString("FileExistsCaption", resourceCulture);
            }
        }
        
        internal static string FileImage {
            get {
                return ResourceManager.GetString("FileImage", resourceCulture);
            }
        }
        
        internal static string FileOpenError {
            get {
                return ResourceManager.GetString("FileOpenError", resourceCulture);
            }
        }
        
        internal static string FileOpenErrorCaption {
            get {
                return ResourceManager.GetString("FileOpenErrorCaption", resourceCulture);
            }
        }
        
        internal static string FileSizeCaption {
            get {
                return ResourceManager.GetString("FileSizeCaption", resourceCulture);
            }
        }
        
        internal static string FileSizeMax {
            get {
                return ResourceManager.GetString("FileSizeMax", resourceCulture);
            }
        }
        
        internal static string HttpRequired {
            get {
                return ResourceManager.GetString("HttpRequired", resourceCulture);
            }
        }
        
        internal static string ImportantNote {
            get {
                return ResourceManager.GetString("ImportantNote", resourceCulture);
            }
        }
        
        internal static string ImportNew {
            get {
                return ResourceManager.GetString("ImportNew", resourceCulture);
            }
        }
        
        internal static string InTestMode {
            get {
                return ResourceManager.GetString("InTestMode", resourceCulture);
            }
        }
        
        internal static string InvalidPort {
            get {
                return ResourceManager.GetString("InvalidPort", resourceCulture);
            }
        }
        
        internal static string ModifyingActions {
            get {
                return ResourceManager.GetString("ModifyingActions", resourceCulture);
            }
        }
        
        internal static string ModifyingManyActions {
            get {
                return ResourceManager.GetString("ModifyingManyActions", resourceCulture);
            }
        }
        
        internal static string NoNumber {
            get {
                return ResourceManager.GetString("NoNumber", resourceCulture);
            }
        }
        
        internal static string NoNumberCaption {
            get {
                return ResourceManager.GetString("NoNumberCaption", resourceCulture);
            }
        }
        
        internal static string NotScheduled {
            get {
                return ResourceManager.GetString("NotScheduled", resourceCulture);
            }
        }
        
        internal static string OpenButton {
            get {
                return ResourceManager.GetString("OpenButton", resourceCulture);
            }
        }
        
        internal static string PartitionExists {
            get {
                return ResourceManager.GetString("PartitionExists", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string SaveCaption {
            get {
                return ResourceManager.GetString("SaveCaption", resourceCulture);
            }
        }
        
        internal static string ScheduleModifyLocked {
            get {
                return ResourceManager.GetString("ScheduleModifyLocked", resourceCulture);
            }
        }
        
        internal static string ScheduleModifyLockedCaption {
            get {
                return ResourceManager.GetString("ScheduleModifyLockedCaption", resourceCulture);
            }
        }
        
        internal static string SelectFileToLaunch {
            get {
                return ResourceManager.GetString("SelectFileToLaunch", resourceCulture);
            }
        }
        
        internal static string ServiceOrderAutoEmail {
            get {
                return ResourceManager.GetString("ServiceOrderAutoEmail", resourceCulture);
            }
        }
        
        internal static string ServiceOrderCreateNow {
            get {
                return ResourceManager.GetString("ServiceOrderCreateNow", resourceCulture);
            }
        }
        
        internal static string TestMode15min {
            get {
                return ResourceManager.GetString("TestMode15min", resourceCulture);
            }
        }
        
        internal static string TestMode1hour {
            get {
                return ResourceManager.GetString("TestMode1hour", resourceCulture);
            }
        }
        
        internal static string TestMode2hours {
            get {
                return ResourceManager.GetString("TestMode2hours", resourceCulture);
            }
        }
        
        internal static string TestMode30min {
            get {
                return ResourceManager.GetString("TestMode30min", resourceCulture);
            }
        }
        
        internal static string TestMode3hours {
            get {
                return ResourceManager.GetString("TestMode3hours", resourceCulture);
            }
        }
        
        internal static string TestMode4hours {
            get {
                return ResourceManager.GetString("TestMode4hours", resourceCulture);
            }
        }
        
        internal static string TestModeEmail {
            get {
                return ResourceManager.GetString("TestModeEmail", resourceCulture);
            }
        }
        
        internal static string TestModeEmailSMS {
            get {
                return ResourceManager.GetString("TestModeEmailSMS", resourceCulture);
            }
        }
        
        internal static string TestModeOff {
            get {
                return ResourceManager.GetString("TestModeOff", resourceCulture);
            }
        }
        
        internal static string TestModePush {
            get {
                return ResourceManager.GetString("TestModePush", resourceCulture);
            }
        }
        
        internal static string TestModeSMS {
            get {
                return ResourceManager.GetString("TestModeSMS", resourceCulture);
            }
        }
        
        internal static string TestPartition {
            get {
                return ResourceManager.GetString("TestPartition", resourceCulture);
            }
        }
        
        internal static string TestPartitionInfo {
            get {
                return ResourceManager.GetString("TestPartitionInfo", resourceCulture);
            }
        }
        
        internal static string TLCCallerIDNotSelected {
            get {
                return ResourceManager.GetString("TLCCallerIDNotSelected", resourceCulture);
            }
        }
        
        internal static string TLCMessageExists {
            get {
                return ResourceManager.GetString("TLCMessageExists", resourceCulture);
            }
        }
        
        internal static string TLCSenderExists {
            get {
                return ResourceManager.GetString("TLCSenderExists", resourceCulture);
            }
        }
        
        internal static string TypeAccess {
            get {
                return ResourceManager.GetString("TypeAccess", resourceCulture);
            }
        }
        
        internal static string TypeArm {
            get {
                return ResourceManager.GetString("TypeArm", resourceCulture);
            }
        }
        
        internal static string TypeDefault {
            get {
                return ResourceManager.GetString("TypeDefault", resourceCulture);
            }
        }
        
        internal static string TypeDisarm {
            get {
                return ResourceManager.GetString("TypeDisarm", resourceCulture);
            }
        }
        
        internal static string TypeGuardRound {
            get {
                return ResourceManager.GetString("TypeGuardRound", resourceCulture);
            }
        }
        
        internal static string TypeMedical {
            get {
                return ResourceManager.GetString("TypeMedical", resourceCulture);
            }
        }
        
        internal static string TypePanic {
            get {
                return ResourceManager.GetString("TypePanic", resourceCulture);
            }
        }
        
        internal static string TypePeriodicTest {
            get {
                return ResourceManager.GetString("TypePeriodicTest", resourceCulture);
            }
        }
        
        internal static string UnshareSchedule {
            get {
                return ResourceManager.GetString("UnshareSchedule", resourceCulture);
            }
        }
        
        internal static string UnshareScheduleCaption {
            get {
                return ResourceManager.GetString("UnshareScheduleCaption", resourceCulture);
            }
        }
        
        internal static string UntilCode {
            get {
                return ResourceManager.GetString("UntilCode", resourceCulture);
            }
        }
        
        internal static string UntilCodeOr {
            get {
                return ResourceManager.GetString("UntilCodeOr", resourceCulture);
            }
        }
        
        internal static string UntilCodeWhen {
            get {
                return ResourceManager.GetString("UntilCodeWhen", resourceCulture);
            }
        }
    }
}
