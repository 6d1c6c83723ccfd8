/*
 * Declares a callback that reports an export state together with its progress values.
 */
namespace TorreVio
{
	public delegate void ExportProgressHandler(ExportState state, ExportProgress progress);
}
