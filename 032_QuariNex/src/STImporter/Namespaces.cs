// The namespace QuariNex.XpoData.Configurations, which EventsManager imports (using) without calling
// any of its members; no file of the suite holds it.
namespace QuariNex.XpoData.Configurations
{
    internal static class NamespaceMarker { }
}
