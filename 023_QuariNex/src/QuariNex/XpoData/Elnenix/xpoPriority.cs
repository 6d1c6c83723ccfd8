/*
 * Maps a priority level to the priorities table, with a color, a delayed sound blob and a hash
 * string. It links to the alarm codes and template alarm codes that use it. Neither link is
 * aggregated, so deleting a priority leaves them in place.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Cryptography;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// prioritynumber is a key with no generated value, so code must assign it before saving, and
    /// two priorities with the same number cannot both be stored.
    /// </summary>
    [Persistent("priorities")]
    public class xpoPriority : XPCustomObject
    {
        // Public Properties
        [Key]
        public long prioritynumber { get; set; }

        public Int32 color { get; set; }
        [Delayed(true)]
        public byte[] sound { get; set; }
        public string hash { get; set; }

        [Association("AlarmCodeReferencesPriority", UseAssociationNameAsIntermediateTableName = true)]
        public XPCollection<xpoAlarmCode> AlarmCodes { get { return GetCollection<xpoAlarmCode>("AlarmCodes"); } }

        [Association("xpoTemplaceAlarmCodeReferencesxpoPriority", UseAssociationNameAsIntermediateTableName = true)]
        public XPCollection<xpoTemplateAlarmCode> xpoTemplateAlarmCodes { get { return GetCollection<xpoTemplateAlarmCode>("xpoTemplateAlarmCodes"); } }


        // Constructor
        public xpoPriority(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
