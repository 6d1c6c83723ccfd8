/// <summary>
/// An empty internal class; it has no members and no behavior.
/// </summary>
internal class ILLicenseModule
{
}
