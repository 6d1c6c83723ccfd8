/*
 * Defines a value struct carrying export percent, count and written-total fields.
 */
namespace TorreVio
{
	public struct ExportProgress
	{
		public double percent;

		public int count;

		public ulong written;
	}
}
