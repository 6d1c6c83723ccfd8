using Microsoft.Win32;
using STReceiver;

namespace Elnenix
{
    public static class Misc
    {
        // reg_Service_ChangeStartMode - sets the start mode of a service in its registry key
        public static void reg_Service_ChangeStartMode(string serviceName, ServiceBootFlag startMode)
        {
            using(RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\" + serviceName))
                key.SetValue("Start", (int)startMode, RegistryValueKind.DWord);
        }
    }
}
