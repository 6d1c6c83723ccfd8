using System;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// The reference-data lists of the guard programs (025): a list by id (eRefData), and its
    /// values, each with an integer code and a text.
    /// </summary>
    public enum eRefData
    {
        VehicleStatus = 2
    }

    [Persistent("reference_data")]
    public class xpoReferenceData : XPLiteObject
    {
        public xpoReferenceData(Session session) : base(session)
        {

        }

        [Key]
        public long RefDataID
        {
            get; set;
        }

        public string Name
        {
            get; set;
        }
    }

    [Persistent("reference_data_values")]
    public class xpoReferenceDataValue : XPLiteObject
    {
        public xpoReferenceDataValue(Session session) : base(session)
        {

        }

        [Key(true)]
        public long RefDataValueID
        {
            get; set;
        }

        public xpoReferenceData RefDataID
        {
            get; set;
        }

        public int RefDataValueInt
        {
            get; set;
        }

        public string RefDataValue
        {
            get; set;
        }
    }

    /// <summary>
    /// Status codes of patrols and vehicles (FileTable.DeviceStatus), one byte each.
    /// </summary>
    public static class FileTable
    {
        public enum DeviceStatus : byte
        {
            CHEM_NON_EFFECTUE,
            PATROUILLE,
            POINT_EN_COURS,
            PROBLEME,
            PROTECTION_JOUR,
            PROTECTION_NUIT,
            RELEVEMENT_TERMINE,
            EN_CHARGEMENT,
            EN_CHARGEMENT_DECHARGEMENT,
            ARRETE,
            STOP,
            TOURNEE
        }
    }
}
