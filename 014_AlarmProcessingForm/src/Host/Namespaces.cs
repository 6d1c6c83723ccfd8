// Namespaces that frmManualAlarm imports (using) without calling any of their members; no file of
// the suite holds them.
namespace OnCam
{
    internal static class NamespaceMarker { }
}

namespace Elmo
{
    internal static class NamespaceMarker { }
}
