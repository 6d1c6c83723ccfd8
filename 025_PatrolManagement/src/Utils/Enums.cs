/*
 * Status and level values the program compares the stored numbers with. Guard and mission
 * statuses are the codes the patrol server (018) stores (Types.tGuardStatus, tGuardMissionStatus).
 */
namespace PatrolManagement
{
    public enum GuardStatus
    {
        OnDuty = 0,
        OffDuty = 1
    }

    public enum MissionStatus
    {
        Open = 0
    }

    public enum SkillLevel
    {
        Beginner,
        Intermediate,
        Advance,
        Expert
    }

    public static class EnumManager
    {
        public static string stringEnumGetter(System.Enum value)
        {
            return value.ToString();
        }
    }
}
