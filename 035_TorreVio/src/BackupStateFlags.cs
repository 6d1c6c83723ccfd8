/*
 * Holds backup outcomes as bit flags; zero means success, and the failure bits may combine.
 */
using System;

namespace TorreVio
{
	[Flags]
	public enum BackupStateFlags
	{
		Success = 0,
		UserAborted = 1,
		NoData = 2,
		NoDiskSpace = 4,
		TimedOut = 8
	}
}
