/*
 * Pairs an xpoGuardSkill with an IsEnable flag for a checkable list of skills. Skill has no
 * setter, so the skill is fixed at construction, while IsEnable can be toggled from the view.
 */
namespace PatrolManagement.Models.Helpers
{
    using QuariNex.XpoData.Elnenix;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;

    public class GuardSkillsHelper
    {
        private bool _isenable;
        private xpoGuardSkill _skill;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GuardSkillsHelper(xpoGuardSkill skill, bool enable)
        {
            _skill = skill;
            _isenable = enable;
        }

        // Properties
        public xpoGuardSkill Skill { [MethodImpl(MethodImplOptions.NoInlining)] get { return _skill; } }
        public bool IsEnable { [MethodImpl(MethodImplOptions.NoInlining)] get { return _isenable; } [MethodImpl(MethodImplOptions.NoInlining)] set { _isenable = value; } }
    }
}
