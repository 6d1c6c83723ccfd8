/*
 * Declares a parameterless callback, so handlers get the notification but no progress data.
 */
namespace TorreVio
{
	public delegate void BackupProgressChange();
}
