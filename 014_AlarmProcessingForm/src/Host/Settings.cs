// The operator program's settings that the alarm windows read (the host program that keeps them is
// not part of the code base); application settings, overridable in the host's .config file.
using System.Configuration;

namespace QuariNex.Configurationv2
{
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        // Show the zone box of the manual alarm window
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool DBZoneSearchEnable { get { return (bool)this["DBZoneSearchEnable"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("False")]
        public bool PerformBackupAtExit { get { return (bool)this["PerformBackupAtExit"]; } }

        // Recorded (exported) DVR video is played from its URL
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool ExportedDVRVideo { get { return (bool)this["ExportedDVRVideo"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("0")]
        public int LiveVideoMuteVolume { get { return (int)this["LiveVideoMuteVolume"]; } }
    }
}
