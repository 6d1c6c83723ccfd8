// Stand-in for Web Services Enhancements 3.0: the namespace Microsoft.Web.Services3.Messaging, which
// 029's ChannelObject imports (using) without calling any of its members.
namespace Microsoft.Web.Services3.Messaging
{
    internal static class NamespaceMarker { }
}
