using System;
using System.IO;
using System.Net;
using HttpResponseMessage = System.Net.Http.HttpResponseMessage;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Networking.Droid;
using Xunit;

namespace ALVITIA.Tests.Foundation
{
    public class NetworkEngineTests : IDisposable
    {
        public class Order
        {
            public int Id { get; set; }
            public string Status { get; set; }
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _root;

        public NetworkEngineTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _root = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(_root);
            _listener.Start();
        }

        public void Dispose() => _listener.Close();

        private DroidNetworkEngine CreateEngine() => new DroidNetworkEngine(new NetworkEngineConfiguration(_root + "api/", _root + "secure/", _root + "legacy/"));

        /// <summary>Answers one request with the given status and body, returning what was asked.</summary>
        private async Task<(string Method, string Path, string Body)> AnswerAsync(int status, string body, string cookie = null)
        {
            return await ReplyAsync(await _listener.GetContextAsync(), status, body, cookie);
        }

        private static async Task<(string Method, string Path, string Body)> ReplyAsync(HttpListenerContext context, int status, string body, string cookie = null)
        {
            string requestBody;
            using (var reader = new StreamReader(context.Request.InputStream))
            {
                requestBody = await reader.ReadToEndAsync();
            }

            context.Response.StatusCode = status;
            if (cookie != null)
            {
                context.Response.Headers.Add("Set-Cookie", cookie);
            }

            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = "application/json";
            await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
            context.Response.Close();
            return (context.Request.HttpMethod, context.Request.Url.AbsolutePath, requestBody);
        }

        [Fact]
        public async Task JsonRequestThroughTheEngineReturnsTheTypedResult()
        {
            var engine = CreateEngine();
            string cookieUri = null;
            engine.CookiesReceived += (s, e) => cookieUri = e.RequestUri;

            var server = AnswerAsync(200, "{\"id\":7,\"status\":\"open\"}", "session=abc; Path=/");
            var details = await engine.Api.PostAsyncWithResponseDetails<Order>("orders", new Order { Id = 7 });
            var request = await server;

            Assert.Equal("POST", request.Method);
            Assert.Equal("/api/orders", request.Path);
            Assert.Contains("\"Id\":7", request.Body);
            Assert.Equal(7, details.Object.Id);
            Assert.Equal("open", details.Object.Status);
            Assert.Equal(HttpStatusCode.OK, details.StatusCode);
            Assert.NotNull(details.LockDuration);
            Assert.Equal(_root + "api/orders", cookieUri);
        }

        [Fact]
        public async Task FailedRequestsThrowOrHandBackTheErrorBody()
        {
            var engine = CreateEngine();
            HttpResponseMessage unauthorized = null;
            engine.Unauthorized += (s, e) => unauthorized = e.Response;

            // A 401 from the exclusive client reaches the engine's Unauthorized event and throws.
            var server = AnswerAsync(401, "{}");
            var error = await Assert.ThrowsAsync<HttpClientException>(() => engine.Secure.Exclusive().GetAsync<Order>("profile"));
            Assert.Equal("/secure/profile", (await server).Path);
            Assert.Equal(HttpStatusCode.Unauthorized, error.Response.StatusCode);
            Assert.Same(error.Response, unauthorized);

            // Without ThrowOnError a 4xx body is read as the result, but a 5xx still throws.
            var lenient = new HttpRequestOptions { ThrowOnError = false };
            server = AnswerAsync(404, "{\"status\":\"missing\"}");
            Assert.Equal("missing", (await engine.Api.GetAsync<Order>("orders/1", lenient)).Status);
            await server;
            server = AnswerAsync(503, "{}");
            await Assert.ThrowsAsync<HttpClientException>(() => engine.Api.GetAsync<Order>("orders/1", lenient));
            await server;
        }

        [Fact]
        public async Task ExclusiveRequestWaitsForRunningRequestsOfEveryClient()
        {
            var engine = CreateEngine();
            var shared = engine.Api.GetAsync<Order>("slow");
            var first = await _listener.GetContextAsync();

            var exclusive = engine.Legacy.Exclusive().GetAsync<Order>("login");
            var next = _listener.GetContextAsync();
            Assert.NotSame(next, await Task.WhenAny(next, Task.Delay(300)));

            await ReplyAsync(first, 200, "{\"id\":1}");
            Assert.Equal(1, (await shared).Id);
            Assert.Equal("/legacy/login", (await ReplyAsync(await next, 200, "{\"id\":2}")).Path);
            Assert.Equal(2, (await exclusive).Id);
        }
    }
}
