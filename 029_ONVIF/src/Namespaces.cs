// The namespaces QuariNex.Publics and QuariNex.Varriables, which ChannelObject and ctlONVIF import
// (using) without calling any of their members; no file of the suite holds them.
namespace QuariNex.Publics
{
    internal static class NamespaceMarker { }
}

namespace QuariNex.Varriables
{
    internal static class NamespaceMarker { }
}
