/*
 * Lists alarm states; Acknowledged is first, so it is zero and the default.
 */
namespace TorreVio
{
	public enum AlarmState
	{
		Acknowledged,
		AcknowledgedAutomatic,
		Active,
		Assigned,
		Purged
	}
}
