/*
 * Arguments handed to the downloaded installer when the program updates itself.
 */
namespace PatrolManagement.Updater
{
    public static class AppConfigureInformation
    {
        public static string update_arguments = "/SILENT";
    }
}
