/*
 * Lists compression formats; None is first, so it is zero and the default.
 */
namespace TorreVio
{
	public enum CompressionFormat
	{
		None,
		JPEG,
		H264,
		VC1
	}
}
