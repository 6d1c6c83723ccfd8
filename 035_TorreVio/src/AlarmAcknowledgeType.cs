/*
 * Lists acknowledge sources with explicit values; Unknown is zero and the default.
 */
namespace TorreVio
{
	public enum AlarmAcknowledgeType
	{
		Unknown = 0,
		Automatic = 1,
		ManualUser = 2,
		Rule = 3
	}
}
