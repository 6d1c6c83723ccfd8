// Namespaces that the template panels import (using) without calling any of their members; no
// file of the code base declares them.
namespace Servers
{
    internal static class NamespaceMarker { }
}

namespace ClassLibrary1
{
    internal static class NamespaceMarker { }
}
