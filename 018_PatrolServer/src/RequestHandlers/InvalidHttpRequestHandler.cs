/*
 * Answers any request with 404 Not Found and reports its fixed path through GetName, like the
 * other handlers.
 */
using System.Net;

namespace PatrolServer.RequestHandlers
{
    internal class InvalidHttpRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/InvalidWebRequestHandler";

        public void HandleRequest(HttpListenerContext context) {
            HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
        }

        public string GetName() {
            return REQUEST_URL;
        }
    }
}
