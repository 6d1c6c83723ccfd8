/*
 * Declares a callback taking one bool, which is marshaled as a one-byte value.
 */
using System.Runtime.InteropServices;

namespace TorreVio
{
	public delegate void BoolHandler([MarshalAs(UnmanagedType.U1)] bool value);
}
