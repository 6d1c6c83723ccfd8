/*
 * A link row that joins one guard to one skill, which gives a many-to-many relation between them.
 * Each reference pairs by association name with the matching collection on xpoGuard or
 * xpoGuardSkill. Both of those collections are aggregated, so deleting either side removes the
 * link.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("guard_skills_list")]
    public class xpoGuardSkillList : XPLiteObject
    {
        public xpoGuardSkillList(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long guardskillsid
        {
            get; set;
        }

        [Association("xpoGuardSkillListReferencesxpoGuard")]
        public xpoGuard Guard
        {
            get; set;
        }

        [Association("xpoGuardSkillListReferencesxpoGuardSkill")]
        public xpoGuardSkill Skill
        {
            get; set;
        }

    }
}
