namespace Operators.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class OperatorStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OperatorStrings() {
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
        
        internal static string Login_Advanced {
            get {
                return null;
            }
        }
        
        internal static string Login_AlreadyIn {
            get {
                return null;
            }
        }
        
        internal static string Login_Default {
            get {
                return null;
            }
        }
        
        internal static string Login_Disabled {
            get {
                return null;
            }
        }
        
        internal static string Login_Failed {
            get {
                return null;
            }
        }
        
        internal static string Login_IncorrectPassword {
            get {
                return null;
            }
        }
        
        internal static string Login_PasswordChange {
            get {
                return null;
            }
        }
        
        internal static string Login_PasswordMismatch {
            get {
                return null;
            }
        }
        
        internal static string Operator_Exists {
            get {
                return null;
            }
        }
        
        internal static string Operator_ForceAutoOff {
            get {
                return null;
            }
        }
        
        internal static string Operator_ForceAutoOn {
            get {
                return null;
            }
        }
        
        internal static string Operator_Greater {
            get {
                return null;
            }
        }
        
        internal static string Operator_MissingName {
            get {
                return null;
            }
        }
        
        internal static string Operator_MissingPassword {
            get {
                return null;
            }
        }
        
        internal static string Operator_NoGroupSelected {
            get {
                return null;
            }
        }
        
        internal static string Operators_Save {
            get {
                return null;
            }
        }
        
        internal static string Operators_SaveCaption {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessAccount {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessCity {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessComment {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessGroup {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessInstaller {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessManual {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessOperator {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessServiceOrder {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessSettings {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessSMS {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessTemplate {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessTraffic {
            get {
                return null;
            }
        }
        
        internal static string Right_AccessWebOp {
            get {
                return null;
            }
        }
        
        internal static string Right_Add {
            get {
                return null;
            }
        }
        
        internal static string Right_AdminWebOp {
            get {
                return null;
            }
        }
        
        internal static string Right_AssignGroup {
            get {
                return null;
            }
        }
        
        internal static string Right_AuditWebOp {
            get {
                return null;
            }
        }
        
        internal static string Right_ChangeRight {
            get {
                return null;
            }
        }
        
        internal static string Right_Create {
            get {
                return null;
            }
        }
        
        internal static string Right_CreateCodeAlarm {
            get {
                return null;
            }
        }
        
        internal static string Right_CreateCodelessAlarm {
            get {
                return null;
            }
        }
        
        internal static string Right_Delete {
            get {
                return null;
            }
        }
        
        internal static string Right_Disable {
            get {
                return null;
            }
        }
        
        internal static string Right_Modify {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyAccountInfo {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyAdditional {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyCamera {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyCodes {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyContacts {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyEmailSMS {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyGeneral {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyInfo {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyMisc {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyPriority {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyRedirection {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifySchedules {
            get {
                return null;
            }
        }
        
        internal static string Right_ModifyZones {
            get {
                return null;
            }
        }
        
        internal static string Right_Pickup {
            get {
                return null;
            }
        }
        
        internal static string Right_QuickProcess {
            get {
                return null;
            }
        }
        
        internal static string Right_ShowPassword {
            get {
                return null;
            }
        }
        
        internal static string Right_TerminateWebOp {
            get {
                return null;
            }
        }
        
        internal static string Right_ViewCommentWebOp {
            get {
                return null;
            }
        }
        
        internal static string Right_ViewSessionsWebOp {
            get {
                return null;
            }
        }
    }
}
