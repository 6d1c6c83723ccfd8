/*
 * Describes one skill a guard can hold: an image, short and full descriptions, and a level. Guards
 * are linked to skills through xpoGuardSkillList rows rather than directly, and the collection
 * here is the skill's side of those links.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Metadata;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("guard_skill")]
    public class xpoGuardSkill : XPLiteObject
    {
        public xpoGuardSkill(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        
        [Key(true)]
        public long skillid
        {
            get; set;
        }

        public byte[] image
        {
            get; set;
        }

        public string shortdesc
        {
            get; set;
        }

        [Size(-1)]
        public string fulldesc
        {
            get; set;
        }

        /// <summary>
        /// A SkillLevel value.
        /// </summary>
        public int level
        {
            get; set;
        }

        /// <summary>
        /// Aggregated, so deleting a skill also deletes every link row that assigns it to a guard.
        /// </summary>
        [Association("xpoGuardSkillListReferencesxpoGuardSkill"), Aggregated]
        public XPCollection<xpoGuardSkillList> xpoGuardSkillLists
        {
            get { return GetCollection<xpoGuardSkillList>("xpoGuardSkillLists"); }
        }
    }
}
