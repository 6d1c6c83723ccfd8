// Namespaces that frmManualAlarm imports (using) without calling any of their members; no built
// assembly holds them (020 AccountManagement and 007 ServiceOrders are not built, Elmo and OnCam
// are found nowhere).
namespace AccountManagement
{
    internal static class NamespaceMarker { }
}

namespace ServiceOrders
{
    internal static class NamespaceMarker { }
}

namespace OnCam
{
    internal static class NamespaceMarker { }
}

namespace Elmo
{
    internal static class NamespaceMarker { }
}

namespace Melnonex
{
    internal static class NamespaceMarker { }
}
