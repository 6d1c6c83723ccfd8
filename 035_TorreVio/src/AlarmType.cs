/*
 * Lists alarm kinds: Unknown is zero, Normal is one and GrantDeny is two.
 */
namespace TorreVio
{
	public enum AlarmType
	{
		Unknown,
		Normal,
		GrantDeny
	}
}
