// Stand-in for the suite's module licence check (QuariNex.LicenseModuleCheck, whose copy in 031 has
// its checks emptied): the real check validates a licence that the code keeps hidden, so this one
// always refuses, and the service reports that its licence is not available.
namespace QuariNex
{
    public class LicenseModuleCheck
    {
        public static bool isTorbeniaModuleAvailable()
        {
            return false;
        }
    }
}
