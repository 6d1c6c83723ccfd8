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
            latitude = lat;
            longitude = lon;
        }

        /// <summary>
        /// The names the map's JSON uses ({"lat":..,"lng":..}) for the same pair.
        /// </summary>
        public double lat { get { return latitude; } set { latitude = value; } }
        public double lng { get { return longitude; } set { longitude = value; } }

        /// <summary>
        /// The pair as the JSON text a mission stores.
        /// </summary>
        public string coordinates { get; set; }
    }
}
