namespace WebOperator.Resources.AccountManagement.AccountInfo {
    using System;


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AccountInfoStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AccountInfoStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WebOperator.Resources.AccountManagement.AccountInfo.AccountInfoStrings", typeof(AccountInfoStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccountName {
            get {
                return ResourceManager.GetString("AccountName", resourceCulture);
            }
        }
        
        public static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        public static string CbColCityDistrict {
            get {
                return ResourceManager.GetString("CbColCityDistrict", resourceCulture);
            }
        }
        
        public static string CbColCityName {
            get {
                return ResourceManager.GetString("CbColCityName", resourceCulture);
            }
        }
        
        public static string City {
            get {
                return ResourceManager.GetString("City", resourceCulture);
            }
        }
        
        public static string ColEmail {
            get {
                return ResourceManager.GetString("ColEmail", resourceCulture);
            }
        }
        
        public static string ColGroupName {
            get {
                return ResourceManager.GetString("ColGroupName", resourceCulture);
            }
        }
        
        public static string ColGroupNotes {
            get {
                return ResourceManager.GetString("ColGroupNotes", resourceCulture);
            }
        }
        
        public static string ColMember {
            get {
                return ResourceManager.GetString("ColMember", resourceCulture);
            }
        }
        
        public static string Country {
            get {
                return ResourceManager.GetString("Country", resourceCulture);
            }
        }
        
        public static string DisableAndTestNotes {
            get {
                return ResourceManager.GetString("DisableAndTestNotes", resourceCulture);
            }
        }
        
        public static string District {
            get {
                return ResourceManager.GetString("District", resourceCulture);
            }
        }
        
        public static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }
        
        public static string EditGPS {
            get {
                return ResourceManager.GetString("EditGPS", resourceCulture);
            }
        }
        
        public static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        public static string GPS {
            get {
                return ResourceManager.GetString("GPS", resourceCulture);
            }
        }
        
        public static string HeaderDisableAccount {
            get {
                return ResourceManager.GetString("HeaderDisableAccount", resourceCulture);
            }
        }
        
        public static string HeaderDisablePartition {
            get {
                return ResourceManager.GetString("HeaderDisablePartition", resourceCulture);
            }
        }
        
        public static string HeaderGroupMembership {
            get {
                return ResourceManager.GetString("HeaderGroupMembership", resourceCulture);
            }
        }
        
        public static string HeaderLocationInformation {
            get {
                return ResourceManager.GetString("HeaderLocationInformation", resourceCulture);
            }
        }
        
        public static string HeaderPartitionInfo {
            get {
                return ResourceManager.GetString("HeaderPartitionInfo", resourceCulture);
            }
        }
        
        public static string HeaderTestMode {
            get {
                return ResourceManager.GetString("HeaderTestMode", resourceCulture);
            }
        }
        
        public static string ItemDuration15 {
            get {
                return ResourceManager.GetString("ItemDuration15", resourceCulture);
            }
        }
        
        public static string ItemDuration1h {
            get {
                return ResourceManager.GetString("ItemDuration1h", resourceCulture);
            }
        }
        
        public static string ItemDuration2h {
            get {
                return ResourceManager.GetString("ItemDuration2h", resourceCulture);
            }
        }
        
        public static string ItemDuration30 {
            get {
                return ResourceManager.GetString("ItemDuration30", resourceCulture);
            }
        }
        
        public static string ItemDuration3h {
            get {
                return ResourceManager.GetString("ItemDuration3h", resourceCulture);
            }
        }
        
        public static string ItemDuration4h {
            get {
                return ResourceManager.GetString("ItemDuration4h", resourceCulture);
            }
        }
        
        public static string ItemDurationOff {
            get {
                return ResourceManager.GetString("ItemDurationOff", resourceCulture);
            }
        }
        
        public static string ItemSendAll {
            get {
                return ResourceManager.GetString("ItemSendAll", resourceCulture);
            }
        }
        
        public static string ItemSendEmail {
            get {
                return ResourceManager.GetString("ItemSendEmail", resourceCulture);
            }
        }
        
        public static string ItemSendNothing {
            get {
                return ResourceManager.GetString("ItemSendNothing", resourceCulture);
            }
        }
        
        public static string ItemSendPush {
            get {
                return ResourceManager.GetString("ItemSendPush", resourceCulture);
            }
        }
        
        public static string ItemSendSMS {
            get {
                return ResourceManager.GetString("ItemSendSMS", resourceCulture);
            }
        }
        
        public static string OwnerFirstName {
            get {
                return ResourceManager.GetString("OwnerFirstName", resourceCulture);
            }
        }
        
        public static string OwnerLastName {
            get {
                return ResourceManager.GetString("OwnerLastName", resourceCulture);
            }
        }
        
        public static string PartitionName {
            get {
                return ResourceManager.GetString("PartitionName", resourceCulture);
            }
        }
        
        public static string PartitionNotes {
            get {
                return ResourceManager.GetString("PartitionNotes", resourceCulture);
            }
        }
        
        public static string PostalCode {
            get {
                return ResourceManager.GetString("PostalCode", resourceCulture);
            }
        }
        
        public static string Province {
            get {
                return ResourceManager.GetString("Province", resourceCulture);
            }
        }
        
        public static string SendEmailSms {
            get {
                return ResourceManager.GetString("SendEmailSms", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string TimeZone {
            get {
                return ResourceManager.GetString("TimeZone", resourceCulture);
            }
        }
    }
}
