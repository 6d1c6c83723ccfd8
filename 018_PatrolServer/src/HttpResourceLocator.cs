using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PatrolServer.RequestHandlers;

namespace PatrolServer
{
    /// <summary>
    /// The route table: each handler is kept under the path its GetName gives; a request for any
    /// other path goes to the invalid-request handler.
    /// </summary>
    class HttpResourceLocator
    {
        private readonly Dictionary<string, HttpRequestHandler> handlers = new Dictionary<string, HttpRequestHandler>();
        private readonly HttpRequestHandler invalidRequestHandler = new InvalidHttpRequestHandler();

        public void AddHttpRequestHandler(HttpRequestHandler handler) {
            handlers[handler.GetName()] = handler;
        }

        public void HandleContext(HttpListenerContext context) {
            HttpRequestHandler handler;
            if (!handlers.TryGetValue(context.Request.Url.AbsolutePath, out handler))
                handler = invalidRequestHandler;
            handler.HandleRequest(context);
        }

        /// <summary>
        /// The JSON body of a request: an object, or an array for a batch.
        /// </summary>
        public static JToken ReadJson(HttpListenerContext context) {
            using (StreamReader reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding ?? Encoding.UTF8))
                return JToken.Parse(reader.ReadToEnd());
        }

        /// <summary>
        /// Writes the reply with its status code; a value, when given, goes out as JSON.
        /// </summary>
        public static void Reply(HttpListenerContext context, HttpStatusCode status, object value = null) {
            context.Response.StatusCode = (int)status;
            if (value != null) {
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            context.Response.Close();
        }
    }
}
