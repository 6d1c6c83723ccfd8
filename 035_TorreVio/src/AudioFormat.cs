/*
 * Lists audio sample formats; G711ULaw is first, so it is zero and the default.
 */
namespace TorreVio
{
	public enum AudioFormat
	{
		G711ULaw,
		G711ALaw,
		Signed16BitPcm
	}
}
