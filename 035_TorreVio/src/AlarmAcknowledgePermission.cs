/*
 * Lists acknowledge permission values; Unknown is first, so it is zero and the default.
 */
namespace TorreVio
{
	public enum AlarmAcknowledgePermission
	{
		Unknown,
		Normal,
		Grant,
		Deny
	}
}
