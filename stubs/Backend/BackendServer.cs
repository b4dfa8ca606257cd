// Stand-in for the app's backend servers (api., secure., sportsbook, casino, pools, poker and wallet
// hosts), which can't be had here: one small HTTP server on 127.0.0.1 that keeps its own store and
// answers from it. Each part's endpoints stand in a file of their own: a partial BackendServer with
// a [Routes] method that maps them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RoutesAttribute : Attribute { }

    /// <summary>One request as a route sees it.</summary>
    public sealed class BackendRequest
    {
        public HttpListenerRequest Raw { get; internal set; }
        public Match Path { get; internal set; }
        public string Body { get; internal set; }
        public string this[string pathGroup] => Path.Groups[pathGroup].Value;
        public string Query(string name) => Raw.QueryString[name];
        public string Header(string name) => Raw.Headers[name];
        public T Json<T>() => string.IsNullOrEmpty(Body) ? default : JsonConvert.DeserializeObject<T>(Body);
        public JObject JsonObject() => string.IsNullOrEmpty(Body) ? new JObject() : JObject.Parse(Body);
    }

    /// <summary>What a route answers: a status and a JSON body (or none).</summary>
    public sealed class BackendResponse
    {
        public int Status { get; set; } = 200;
        public object Body { get; set; }
        public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>();

        public static BackendResponse Ok(object body = null) => new BackendResponse { Body = body };
        public static BackendResponse Error(int status, string message) =>
            new BackendResponse { Status = status, Body = new { error = message } };
    }

    public partial class BackendServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<(string Method, Regex Path, Func<BackendRequest, BackendResponse> Handle)> _routes =
            new List<(string, Regex, Func<BackendRequest, BackendResponse>)>();
        private readonly object _lock = new object();

        /// <summary>http://127.0.0.1:PORT/ — what the app's environment setting points at.</summary>
        public Uri BaseUri { get; }

        /// <summary>Every request received, as "METHOD /path", for tests to read.</summary>
        public RequestLog Received { get; } = new RequestLog();

        /// <summary>While set, each HTTP request is answered with this status, as a failing server answers.</summary>
        public int FailWith { get; set; }

        /// <summary>How long each request waits for its answer, as on a slow server (none unless set).</summary>
        public TimeSpan AnswerDelay { get; set; }

        /// <summary>
        /// The requests received, which tests read while the server adds to them: each read takes
        /// a copy.
        /// </summary>
        public sealed class RequestLog : IEnumerable<string>
        {
            private readonly List<string> _requests = new List<string>();

            public int Count { get { lock (_requests) return _requests.Count; } }
            public void Add(string request) { lock (_requests) _requests.Add(request); }
            public string[] ToArray() { lock (_requests) return _requests.ToArray(); }
            public bool Contains(string request) => ToArray().Contains(request);
            public bool Exists(Predicate<string> match) => Array.Exists(ToArray(), match);
            public IEnumerator<string> GetEnumerator() => ((IEnumerable<string>)ToArray()).GetEnumerator();
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }

        private static readonly HashSet<int> PortsTaken = new HashSet<int>();

        public BackendServer(int port = 0)
        {
            // A free port that no earlier server of this process had: an app that outlived its
            // server (a push reconnect, a late post) must not reach a later one's.
            while (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                lock (PortsTaken)
                    if (!PortsTaken.Add(port))
                        port = 0;
            }
            BaseUri = new Uri($"http://127.0.0.1:{port}/");
            _listener.Prefixes.Add(BaseUri.ToString());
            foreach (var method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                         .Where(m => m.GetCustomAttribute<RoutesAttribute>() != null))
            {
                method.Invoke(this, null);
            }
        }

        private readonly List<(Regex Path, Func<HttpListenerContext, Match, Task> Handle)> _socketRoutes =
            new List<(Regex, Func<HttpListenerContext, Match, Task>)>();

        /// <summary>
        /// Maps a path pattern to a handler of web socket requests (the push channels): it gets the
        /// context to accept the socket on and keeps it for as long as it runs.
        /// </summary>
        protected void MapWebSocket(string pathPattern, Func<HttpListenerContext, Match, Task> handle)
        {
            _socketRoutes.Add((new Regex("^" + pathPattern + "$", RegexOptions.IgnoreCase), handle));
        }

        /// <summary>Maps METHOD and a path pattern (a regex, named groups allowed) to a handler.</summary>
        protected void Map(string method, string pathPattern, Func<BackendRequest, BackendResponse> handle)
        {
            _routes.Add((method, new Regex("^" + pathPattern + "$", RegexOptions.IgnoreCase), handle));
        }

        public BackendServer Start()
        {
            _listener.Start();
            Task.Run(Loop);
            return this;
        }

        private async Task Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                // A request counts as being answered from when it comes, not only once a thread
                // takes it up (under load that can be a while).
                System.Threading.Interlocked.Increment(ref _serving);
                _ = Task.Delay(AnswerDelay).ContinueWith(_ => Serve(context), TaskScheduler.Default);
            }
        }

        private int _serving;
        private DateTime _lastServed = DateTime.UtcNow;

        /// <summary>How long no request has been answered or waited for an answer.</summary>
        public TimeSpan Quiet => System.Threading.Volatile.Read(ref _serving) > 0 ? TimeSpan.Zero : DateTime.UtcNow - _lastServed;

        /// <summary>
        /// Waits until no request is being answered and none came for quietMs (at most timeoutMs),
        /// so what a closing app still asks for is answered before the server goes.
        /// </summary>
        public void WaitQuiet(int quietMs = 250, int timeoutMs = 3000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (Quiet.TotalMilliseconds < quietMs && DateTime.UtcNow < end)
                System.Threading.Thread.Sleep(20);
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                ServeRequest(context);
            }
            finally
            {
                _lastServed = DateTime.UtcNow;
                System.Threading.Interlocked.Decrement(ref _serving);
            }
        }

        private void ServeRequest(HttpListenerContext context)
        {
            var path = Regex.Replace(context.Request.Url.AbsolutePath, "^/sites/[^/]+(?=/)", ""); // the API serves each site experience under /sites/{name}/
            if (context.Request.IsWebSocketRequest)
            {
                var socketRoute = _socketRoutes.Select(r => (r, m: r.Path.Match(path))).FirstOrDefault(x => x.m.Success);
                lock (_lock)
                    Received.Add($"WS {path}");
                if (socketRoute.r.Handle != null)
                {
                    _ = socketRoute.r.Handle(context, socketRoute.m);
                    return;
                }
            }
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            BackendResponse response;
            lock (_lock)
            {
                Received.Add($"{context.Request.HttpMethod} {path}");
                var route = _routes.Select(r => (r, m: r.Path.Match(path)))
                    .FirstOrDefault(x => x.m.Success && x.r.Method == context.Request.HttpMethod);
                try
                {
                    response = FailWith != 0 ? BackendResponse.Error(FailWith, "server failing")
                        : route.r.Handle == null
                        ? BackendResponse.Error(404, $"no route for {context.Request.HttpMethod} {path}")
                        : route.r.Handle(new BackendRequest { Raw = context.Request, Path = route.m, Body = body });
                }
                catch (Exception e)
                {
                    response = BackendResponse.Error(500, e.Message);
                }
            }
            context.Response.StatusCode = response.Status;
            foreach (var header in response.Headers)
                foreach (var value in header.Value.Split('\n')) // one line per value, as for each cookie
                    context.Response.Headers.Add(header.Key, value);
            if (response.Body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(response.Body as string ?? JsonConvert.SerializeObject(response.Body));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }

        private bool _disposed;

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            if (_listener.IsListening)
                _listener.Stop();
            _listener.Close();
            _blackjack?.Dispose();
        }

        public static void Main(string[] args)
        {
            using var server = new BackendServer(args.Length > 0 ? int.Parse(args[0]) : 5080).Start().SeedBetting();
            Console.WriteLine($"backend on {server.BaseUri} (Ctrl+C to stop)");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
