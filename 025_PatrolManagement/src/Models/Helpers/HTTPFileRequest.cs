/*
 * Holds a URL, a timeout and a local file path for one download, with downloadFileRequest
 * reporting the outcome as a bool. The constructor is private, so instances can only be created
 * from inside the class.
 */
namespace PatrolManagement.Models.Helpers
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;

    internal class HTTPFileRequest
    {
        private string _url;
        private int _timeout;
        private string _filepath;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private HTTPFileRequest(string url)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool downloadFileRequest()
        {
            return true;
        }
    }
}
