/*
 * Lists export output formats; AVE is first, so it is zero and the default.
 */
namespace TorreVio
{
	public enum ExportType
	{
		AVE,
		AVI,
		PNG,
		JPEG,
		TIFF,
		PGM,
		PDF,
		WAV
	}
}
