/*
 * Works out this machine's location from its public IP address, using GetMyGeoLocation as the only
 * public call. getExternalIp yields an address string. getGeolocFreegeoip and getGeolocIPAPI each
 * take such a string and return a GeoLocation, and the two static fields hold the base addresses
 * of their services.
 */
namespace PatrolManagement.Models.Helpers
{
    using Newtonsoft.Json;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;

    public class GeoLocHelper
    {
        private static string freegeoIPurlExt;
        private static string ipApiUrl;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GeoLocation GetMyGeoLocation()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private GeoLocation getGeolocFreegeoip(string ip)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private GeoLocation getGeolocIPAPI(string ip)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getExternalIp()
        {
            return null;
        }
    }
}
