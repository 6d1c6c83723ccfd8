/*
 * Static settings for the updater: the remote manifest and installer addresses, a folder under the
 * common application data path for pending installs, and the running assembly's version, which the
 * update check compares with the manifest.
 */
using System;
using System.Linq;

namespace PatrolManagement.Updater
{
    class ALVENEXUpdateUtils
    {
        // used to retrieve app manifest file from the remote server
        public static string DISTRIBUTION_MANIFEST_FILE_URL = "http://updates.example/Publish/installer/update_client.json";

        public static string DISTRIBUTION_Insatllation_FILE_URL = "http://updates.example/Publish/installer/installer.exe";

        public static string DISTRIBUTION_EXTRA_RESOURCE = "";

        /// <summary>
        /// Get the app data folder
        /// </summary>
        public static string alvenexAppDataFolder =
                     (string.Format("{0}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData))
                           + @"\PatrolManagementClient\Client_Update\to_be_installed\").Replace("/", @"\");

        /// <summary>
        /// Read once from the executing assembly; a manifest version counts as newer only when
        /// strictly greater than this.
        /// </summary>
        public static Version Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
    }
}
