/*
 * Lists export states in declared order; Initializing is zero and the default.
 */
namespace TorreVio
{
	public enum ExportState
	{
		Initializing,
		Executing,
		Paused,
		Completed,
		Stopped,
		Failure
	}
}
