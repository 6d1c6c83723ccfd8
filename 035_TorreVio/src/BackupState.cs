/*
 * Lists backup states: Initializing, Executing and Completed, followed by five distinct failure
 * states.
 */
namespace TorreVio
{
	public enum BackupState
	{
		Initializing,
		Executing,
		Completed,
		FailureCommunicationError,
		FailureAborted,
		FailureNoData,
		FailureNoDiskSpace,
		FailureTimedOut
	}
}
