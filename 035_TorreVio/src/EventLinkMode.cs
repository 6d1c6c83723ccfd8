/*
 * Holds link modes as bit flags; Undefined is zero, and the other values may combine.
 */
using System;

namespace TorreVio
{
	[Flags]
	public enum EventLinkMode
	{
		Undefined = 0,
		Single = 1,
		Opened = 2,
		Closed = 4
	}
}
