/*
 * Declares a struct whose fields map to four columns of a possession report view, and an XPO value
 * converter whose storage type is string. Both conversion directions return value.ToString(), and
 * null stays null.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// Each field is bound to the column named in its Persistent attribute, not to its own field
    /// name.
    /// </summary>
    public struct PossessionReportViewKey {
        [Persistent("originalcode")] public string foriginalcode;
        [Persistent("starttime")] public DateTime fstarttime;
        [Persistent("operatornumber")] public Int64 foperatornumber;
        [Persistent("possessionseconds")]  public Int32 fpossessionseconds;        
    }
}

namespace QuariNex.XpoData.ORMDataModelCode
{



    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;
    using DevExpress.Xpo.Metadata;

    public class EncryptionDB : ValueConverter
    {
        public override object ConvertToStorageType(object value)
        {
            string result = null;
            if (value != null)
                return value.ToString();
            return result;
        }

        public override object ConvertFromStorageType(object value)
        {
            string result = null;
            if (value != null)
                result = value.ToString();

            return result;
        }

        /// <summary>
        /// XPO uses this to treat the stored column as a string, whatever the property's own type.
        /// </summary>
        public override Type StorageType
        {
            get { return typeof(string); }
        }
    }


}
