/*
 * Maps a named right in the rights table, with a type byte and an np_name value that exists only
 * in memory. Its operator-right links are aggregated, so deleting a right deletes each
 * xpoOperatorRight linked to it.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Cryptography;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("rights")]
    public class xpoRight : XPCustomObject
    {
        // Public Properties
        [Key(true)]
        public long rightid { get; set; }
        public string name { get; set; }
        [NonPersistent]
        public string np_name { get; set; }
        public byte type { get; set; }

        [Aggregated, Association("OperatorRightReferencesRight", UseAssociationNameAsIntermediateTableName = true)]
        public XPCollection<xpoOperatorRight> OperatorRights { get { return GetCollection<xpoOperatorRight>("OperatorRights"); } }

        // Constructor
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
