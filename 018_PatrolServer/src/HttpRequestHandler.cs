using System.Net;

namespace PatrolServer
{
    /// <summary>
    /// One route of the server: GetName gives the path it answers (its REQUEST_URL), HandleRequest
    /// reads the request and writes the reply.
    /// </summary>
    interface HttpRequestHandler
    {
        void HandleRequest(HttpListenerContext context);

        string GetName();
    }
}
