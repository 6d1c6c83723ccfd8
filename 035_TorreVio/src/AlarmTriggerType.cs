/*
 * Lists alarm trigger sources with explicit values; Unknown is zero and the default.
 */
namespace TorreVio
{
	public enum AlarmTriggerType
	{
		Unknown = 0,
		Event = 1,
		ManualUser = 2
	}
}
