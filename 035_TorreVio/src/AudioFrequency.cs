/*
 * Has a single member, so EightKhz is the zero and default value.
 */
namespace TorreVio
{
	public enum AudioFrequency
	{
		EightKhz
	}
}
