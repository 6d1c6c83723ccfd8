/*
 * Declares an XPO value converter that stores string properties AES-encrypted under
 * Connections.EncryptionPassword, and a struct that maps four key fields to named database
 * columns.
 */
#pragma warning disable 1591

namespace QuariNex.XpoData.ORMDataModelCode
{
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    using QuariNex;

    public class EncryptionDB : ValueConverter
    {
        override public object ConvertToStorageType(object value)
        {
            // Only non-blank strings are encrypted; blank strings pass through unchanged, and any
            // non-string value is stored as null because of the as cast.
            string strValue = value as string;
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                strValue = Encryption.EncryptWithAES(value, Connections.EncryptionPassword);
            }
            return strValue;
        }

        override public object ConvertFromStorageType(object value)
        {
            string strValue = value as string;
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                // Decrypts through DecryptWithAES, which reads the IV-prefixed layout written by
                // EncryptWithAES above.
                strValue = Encryption.DecryptWithAES(value, Connections.EncryptionPassword);
            }
            return strValue;
        }

        override public Type StorageType
        {
            get { return typeof(string); }
        }
    }
}

namespace QuariNex.XpoData.Elnenix
{
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;

    /// <summary>
    /// Each field's Persistent attribute fixes its column name, e.g. foriginalcode maps to
    /// originalcode.
    /// </summary>
    public struct PossessionReportViewKey
    {
        [Persistent("originalcode")]
        public string foriginalcode;
        [Persistent("starttime")]
        public DateTime fstarttime;
        [Persistent("operatornumber")]
        public long foperatornumber;
        [Persistent("possessionseconds")]
        public int fpossessionseconds;
    }
}
