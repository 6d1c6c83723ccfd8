/*
 * Plain pair of latitude and longitude held in public double fields and built from a lat and lon
 * pair.
 */
namespace PatrolManagement.Models.Helpers
{
    using System.Runtime.CompilerServices;

    public class GeoLocation
    {
        public double latitude;
        public double longitude;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GeoLocation(double lat, double lon)
        {
        }
    }
}
