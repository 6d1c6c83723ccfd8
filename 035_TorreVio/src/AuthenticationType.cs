/*
 * Holds authentication types as bit flags that may combine; Unknown is zero, meaning no bits set.
 */
using System;

namespace TorreVio
{
	[Flags]
	public enum AuthenticationType
	{
		Unknown = 0,
		Clear = 1,
		HashedSha1Nonce = 2
	}
}
