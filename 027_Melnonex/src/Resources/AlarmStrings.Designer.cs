namespace Melnonex.Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class AlarmStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AlarmStrings() {}

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melnonex.Resources.AlarmStrings", typeof(AlarmStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {return resourceCulture;}
            set {resourceCulture = value;}
        }
        internal static string AccountPartition {
            get {return ResourceManager.GetString("AccountPartition", resourceCulture);}
        }
        internal static string AlarmTaken {
            get {return ResourceManager.GetString("AlarmTaken", resourceCulture);}
        }
        internal static string Armed {
            get {return ResourceManager.GetString("Armed", resourceCulture);}
        }
        internal static string Camera {
            get {return ResourceManager.GetString("Camera", resourceCulture);}
        }
        internal static string Camera_CantSave {
            get {return ResourceManager.GetString("Camera_CantSave", resourceCulture);}
        }
        internal static string Camera_FailedConnection {
            get {return ResourceManager.GetString("Camera_FailedConnection", resourceCulture);}
        }
        internal static string Camera_Fetching {
            get {return ResourceManager.GetString("Camera_Fetching", resourceCulture);}
        }
        internal static string Camera_Info {
            get {return ResourceManager.GetString("Camera_Info", resourceCulture);}
        }
        internal static string Camera_NoFeed {
            get {return ResourceManager.GetString("Camera_NoFeed", resourceCulture);}
        }
        internal static string Camera_Save {
            get {return ResourceManager.GetString("Camera_Save", resourceCulture);}
        }
        internal static string Camera_SaveCaption {
            get {return ResourceManager.GetString("Camera_SaveCaption", resourceCulture);}
        }
        internal static string Camera_Snapshot {
            get {return ResourceManager.GetString("Camera_Snapshot", resourceCulture);}
        }
        internal static string Camera_StoredFeed {
            get {return ResourceManager.GetString("Camera_StoredFeed", resourceCulture);}
        }
        internal static string Comment_BadPassword {
            get {return ResourceManager.GetString("Comment_BadPassword", resourceCulture);}
        }
        internal static string Comment_Called {
            get {return ResourceManager.GetString("Comment_Called", resourceCulture);}
        }
        internal static string Comment_CommentAction {
            get {return ResourceManager.GetString("Comment_CommentAction", resourceCulture);}
        }
        internal static string Comment_Finalize {
            get {return ResourceManager.GetString("Comment_Finalize", resourceCulture);}
        }
        internal static string Comment_FindUser {
            get {return ResourceManager.GetString("Comment_FindUser", resourceCulture);}
        }
        internal static string Comment_FollowUp {
            get {return ResourceManager.GetString("Comment_FollowUp", resourceCulture);}
        }
        internal static string Comment_GoodPassword {
            get {return ResourceManager.GetString("Comment_GoodPassword", resourceCulture);}
        }
        internal static string Comment_NoComment {
            get {return ResourceManager.GetString("Comment_NoComment", resourceCulture);}
        }
        internal static string Comment_NotVerified {
            get {return ResourceManager.GetString("Comment_NotVerified", resourceCulture);}
        }
        internal static string Comment_Pending {
            get {return ResourceManager.GetString("Comment_Pending", resourceCulture);}
        }
        internal static string Comment_Postpone {
            get {return ResourceManager.GetString("Comment_Postpone", resourceCulture);}
        }
        internal static string Comment_QuickHour {
            get {return ResourceManager.GetString("Comment_QuickHour", resourceCulture);}
        }
        internal static string Comment_QuickMinutes {
            get {return ResourceManager.GetString("Comment_QuickMinutes", resourceCulture);}
        }
        internal static string Comment_QuickMinutesText {
            get {return ResourceManager.GetString("Comment_QuickMinutesText", resourceCulture);}
        }
        internal static string Comment_Verify {
            get {return ResourceManager.GetString("Comment_Verify", resourceCulture);}
        }
        internal static string Dialing_Attempt {
            get {return ResourceManager.GetString("Dialing_Attempt", resourceCulture);}
        }
        internal static string Dialing_Calling {
            get {return ResourceManager.GetString("Dialing_Calling", resourceCulture);}
        }
        internal static string Dialing_Error {
            get {return ResourceManager.GetString("Dialing_Error", resourceCulture);}
        }
        internal static string Dialing_HangingUp {
            get {return ResourceManager.GetString("Dialing_HangingUp", resourceCulture);}
        }
        internal static string Dialing_NoDialTone {
            get {return ResourceManager.GetString("Dialing_NoDialTone", resourceCulture);}
        }
        internal static string Disarmed {
            get {return ResourceManager.GetString("Disarmed", resourceCulture);}
        }
        internal static string FileNotFound {
            get {return ResourceManager.GetString("FileNotFound", resourceCulture);}
        }
        internal static string ImportantNote {
            get {return ResourceManager.GetString("ImportantNote", resourceCulture);}
        }
        internal static string ManualAlarmCreated {
            get {return ResourceManager.GetString("ManualAlarmCreated", resourceCulture);}
        }
        internal static string ManualCreatedAlarm {
            get {return ResourceManager.GetString("ManualCreatedAlarm", resourceCulture);}
        }
        internal static string ManualSource {
            get {return ResourceManager.GetString("ManualSource", resourceCulture);}
        }
        internal static string MaxProcessing {
            get {return ResourceManager.GetString("MaxProcessing", resourceCulture);}
        }
        internal static string NoCode {
            get {return ResourceManager.GetString("NoCode", resourceCulture);}
        }
        internal static string NoExternalFile {
            get {return ResourceManager.GetString("NoExternalFile", resourceCulture);}
        }
        internal static string PendingFollowup_Both {
            get {return ResourceManager.GetString("PendingFollowup_Both", resourceCulture);}
        }
        internal static string PendingFollowup_Followup {
            get {return ResourceManager.GetString("PendingFollowup_Followup", resourceCulture);}
        }
        internal static string PendingFollowup_Pending {
            get {return ResourceManager.GetString("PendingFollowup_Pending", resourceCulture);}
        }
        internal static string PleaseRefresh {
            get {return ResourceManager.GetString("PleaseRefresh", resourceCulture);}
        }
        internal static string Process {
            get {return ResourceManager.GetString("Process", resourceCulture);}
        }
        internal static string Processed_Multi {
            get {return ResourceManager.GetString("Processed_Multi", resourceCulture);}
        }
        internal static string Processing_Camera {
            get {return ResourceManager.GetString("Processing_Camera", resourceCulture);}
        }
        internal static string Processing_Finalize {
            get {return ResourceManager.GetString("Processing_Finalize", resourceCulture);}
        }
        internal static string Processing_FinalizeCount {
            get {return ResourceManager.GetString("Processing_FinalizeCount", resourceCulture);}
        }
        internal static string Processing_FollowUp {
            get {return ResourceManager.GetString("Processing_FollowUp", resourceCulture);}
        }
        internal static string Processing_Link {
            get {return ResourceManager.GetString("Processing_Link", resourceCulture);}
        }
        internal static string Processing_NoFrontel {
            get {return ResourceManager.GetString("Processing_NoFrontel", resourceCulture);}
        }
        internal static string Processing_NoFrontelCaption {
            get {return ResourceManager.GetString("Processing_NoFrontelCaption", resourceCulture);}
        }
        internal static string Processing_Transfer {
            get {return ResourceManager.GetString("Processing_Transfer", resourceCulture);}
        }
        internal static string Processing_TransferToQueue {
            get {return ResourceManager.GetString("Processing_TransferToQueue", resourceCulture);}
        }
        internal static string Saved {
            get {return ResourceManager.GetString("Saved", resourceCulture);}
        }
        internal static string ScheduledNote {
            get {return ResourceManager.GetString("ScheduledNote", resourceCulture);}
        }
        internal static string TransferReturnMe {
            get {return ResourceManager.GetString("TransferReturnMe", resourceCulture);}
        }
        internal static string TransferReturnQueue {
            get {return ResourceManager.GetString("TransferReturnQueue", resourceCulture);}
        }
        internal static string TransferSeconds {
            get {return ResourceManager.GetString("TransferSeconds", resourceCulture);}
        }
        internal static string User {
            get {return ResourceManager.GetString("User", resourceCulture);}
        }
        internal static string Zone {
            get {return ResourceManager.GetString("Zone", resourceCulture);}
        }
    }
}
