/*
 * Translates a raw status byte into a fixed French label, with one table for guard devices and
 * another for vehicles; a code outside the chosen table gives an empty string.
 */
using System;

namespace PatrolManagement.Models.Helpers
{
    public class TranslateStatus
    {
        /// <summary>
        /// Covers only patrol states, so a vehicle code passed here returns String.Empty. Each case
        /// casts a DeviceStatus constant to byte, which compiles only while those values fit in a
        /// byte.
        /// </summary>
        public static String translate(byte status)
        {
            switch (status)
            {
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.CHEM_NON_EFFECTUE:
                    return "Non effectué";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.PATROUILLE:
                    return "Patrouille";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.POINT_EN_COURS:
                    return "Point en cours";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.PROBLEME:
                    return "Problème";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.PROTECTION_JOUR:
                    return "Protection jour";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.PROTECTION_NUIT:
                    return "Protection nuit";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.RELEVEMENT_TERMINE:
                    return "Relevement terminé";
                default:
                    return String.Empty;
            }
        }
        /// <summary>
        /// Covers only vehicle states: (byte)DeviceStatus.STOP gives "Stop" here but String.Empty
        /// from translate, and a patrol code such as PATROUILLE gives String.Empty here. Labels are
        /// literal text, not application resources.
        /// </summary>
        public static String translateForVehicles(byte status)
        {
            switch (status)
            {
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.EN_CHARGEMENT:
                    return "Chargement";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.EN_CHARGEMENT_DECHARGEMENT:
                    return "C/D";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.ARRETE:
                    return "Arreté";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.STOP:
                    return "Stop";
                case (byte)QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.TOURNEE:
                    return "Tournée";
                default:
                    return String.Empty;
            }
        }
    }
}
