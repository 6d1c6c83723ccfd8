/*
 * Declares an empty internal class with no members or behavior.
 */
using QuariNex;
using QuariNex.XpoData.Elnenix;

internal class ILLicenseModule
{
}
