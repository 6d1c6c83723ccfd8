// Stand-in for DevExpress WinForms, written for this project: namespaces that the project's files
// import (using) without calling any of their members.
namespace DevExpress.XtraBars
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.Helpers
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraRichEdit
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class NamespaceMarker { }
}
