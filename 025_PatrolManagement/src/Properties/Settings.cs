/*
 * The program's settings (user scope, saved with Save): first start, guard session, time
 * indicator, the update manifest, and the SMTP server and templates of the guard sheets that are
 * mailed.
 */
namespace PatrolManagement.Properties
{
    using System.Configuration;

    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool firstTime
        {
            get { return (bool)this["firstTime"]; }
            set { this["firstTime"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool SessionExists
        {
            get { return (bool)this["SessionExists"]; }
            set { this["SessionExists"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ShowTimeIndicator
        {
            get { return (bool)this["ShowTimeIndicator"]; }
            set { this["ShowTimeIndicator"] = value; }
        }

        /// <summary>
        /// The update server's manifest of the latest version (on this machine unless set).
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1/Publish/installer/update_client.json")]
        public string UpdateManifestUrl
        {
            get { return (string)this["UpdateManifestUrl"]; }
            set { this["UpdateManifestUrl"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("127.0.0.1")]
        public string PatrolManagementSMTPServer
        {
            get { return (string)this["PatrolManagementSMTPServer"]; }
            set { this["PatrolManagementSMTPServer"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PatrolManagementGuardOuterTemplate
        {
            get { return (string)this["PatrolManagementGuardOuterTemplate"]; }
            set { this["PatrolManagementGuardOuterTemplate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PatrolManagementGuardInnerTemplate
        {
            get { return (string)this["PatrolManagementGuardInnerTemplate"]; }
            set { this["PatrolManagementGuardInnerTemplate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PatrolManagementGuardServerAsset
        {
            get { return (string)this["PatrolManagementGuardServerAsset"]; }
            set { this["PatrolManagementGuardServerAsset"] = value; }
        }
    }
}
