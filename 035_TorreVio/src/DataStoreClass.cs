/*
 * Lists two data store classes: Nvr is zero and FileArchive is one.
 */
namespace TorreVio
{
	public enum DataStoreClass
	{
		Nvr,
		FileArchive
	}
}
