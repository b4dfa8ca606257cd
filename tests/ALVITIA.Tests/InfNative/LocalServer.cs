using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ALVITIA.Tests.InfNative
{
    /// <summary>
    /// HttpListener on 127.0.0.1 that answers one request at a time with the given status and body.
    /// </summary>
    internal sealed class LocalServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public LocalServer()
        {
            Root = $"http://127.0.0.1:{FreePort()}/";
            _listener.Prefixes.Add(Root);
            _listener.Start();
        }

        public string Root { get; }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Answers the next request; returns its method, path with query, and body. Throws
        /// TimeoutException when no request comes within ten seconds.
        /// </summary>
        public async Task<(string Method, string PathAndQuery, string Body)> AnswerAsync(int status, string body)
        {
            var next = _listener.GetContextAsync();
            if (await Task.WhenAny(next, Task.Delay(TimeSpan.FromSeconds(10))) != next)
            {
                throw new TimeoutException("No request reached the server");
            }

            var context = await next;
            string requestBody;
            using (var reader = new StreamReader(context.Request.InputStream))
            {
                requestBody = await reader.ReadToEndAsync();
            }

            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            var bytes = Encoding.UTF8.GetBytes(body);
            await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
            context.Response.Close();
            return (context.Request.HttpMethod, context.Request.Url.PathAndQuery, requestBody);
        }

        public void Dispose() => _listener.Close();
    }
}
