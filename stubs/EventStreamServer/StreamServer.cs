// Replacement server for the Kinesis data stream and the stream-settings service, which can't be
// had here. It listens on 127.0.0.1, answers PutRecords (JSON 1.1 protocol, as the AWS SDK sends
// it) and GET eventstreams/v1/settings/.../{environment}/{appId}, and keeps what it received.
// The tracker reaches it through its settings: AWS_ENDPOINT_URL_KINESIS (the SDK's own ServiceURL
// setting) and EVENTTRACKER_API_URL (the tracker's settings base URL).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EventStreamServer
{
    public class StreamRecord
    {
        public string StreamName { get; set; }
        public string PartitionKey { get; set; }
        public byte[] Data { get; set; }
        public string SequenceNumber { get; set; }

        public string Text => Encoding.UTF8.GetString(Data);
    }

    public class StreamServer : IDisposable
    {
        private const string PutRecordsTarget = "Kinesis_20131202.PutRecords";
        private const string SettingsPath = "eventstreams/v1/settings";

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly List<StreamRecord> _records = new List<StreamRecord>();
        private readonly List<int> _batchSizes = new List<int>();
        private readonly List<string> _settingsRequests = new List<string>();
        private readonly Dictionary<string, string> _settings = new Dictionary<string, string>();
        private string _defaultSettings;
        private long _sequence;
        private int _recordsToFail;

        public StreamServer(int port = 0)
        {
            Port = port == 0 ? FreePort() : port;
            _listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
            _listener.Start();
            Task.Run(Listen);
        }

        public int Port { get; }

        public string Url => $"http://127.0.0.1:{Port}/";

        /// <summary>Every record accepted, in arrival order.</summary>
        public IReadOnlyList<StreamRecord> Records { get { lock (_lock) return _records.ToList(); } }

        /// <summary>The record count of each PutRecords call, failed records included.</summary>
        public IReadOnlyList<int> BatchSizes { get { lock (_lock) return _batchSizes.ToList(); } }

        /// <summary>The path of each settings request.</summary>
        public IReadOnlyList<string> SettingsRequests { get { lock (_lock) return _settingsRequests.ToList(); } }

        /// <summary>
        /// The next this many records are refused with a throughput error, as a busy stream does.
        /// </summary>
        public void FailNextRecords(int count)
        {
            lock (_lock) _recordsToFail = count;
        }

        /// <summary>
        /// The settings answered for an environment and app that none were stored for (none unless
        /// set).
        /// </summary>
        public object DefaultSettings { set { lock (_lock) _defaultSettings = JsonConvert.SerializeObject(value); } }

        /// <summary>Stores the settings answered for one environment name and app id.</summary>
        public void SetSettings(string environment, string appId, object settings)
        {
            lock (_lock) _settings[$"{environment}/{appId}"] = JsonConvert.SerializeObject(settings);
        }

        /// <summary>Waits until at least count records have been accepted, or the timeout passes.</summary>
        public IReadOnlyList<StreamRecord> WaitForRecords(int count, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (Records.Count < count && DateTime.UtcNow < end)
                Thread.Sleep(20);
            return Records;
        }

        public void Dispose()
        {
            try { _listener.Stop(); _listener.Close(); } catch (ObjectDisposedException) { }
        }

        private static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                string body;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();

                var path = request.Url.AbsolutePath.Trim('/');
                if (request.HttpMethod == "POST" && request.Headers["X-Amz-Target"] == PutRecordsTarget)
                    Write(response, 200, "application/x-amz-json-1.1", PutRecords(JObject.Parse(body)));
                else if (request.HttpMethod == "POST" && request.Headers["X-Amz-Target"] != null)
                    Write(response, 400, "application/x-amz-json-1.1", JsonConvert.SerializeObject(new { __type = "UnknownOperationException", message = request.Headers["X-Amz-Target"] }));
                else if (request.HttpMethod == "GET" && path.StartsWith(SettingsPath))
                    GetSettings(response, path);
                else
                    Write(response, 404, "text/plain", "not found");
            }
            catch (Exception exception)
            {
                Write(response, 500, "text/plain", exception.Message);
            }
        }

        private string PutRecords(JObject request)
        {
            var streamName = (string)request["StreamName"];
            var results = new List<object>();
            var failed = 0;
            lock (_lock)
            {
                var entries = (JArray)request["Records"] ?? new JArray();
                _batchSizes.Add(entries.Count);
                foreach (var entry in entries)
                {
                    if (_recordsToFail > 0)
                    {
                        _recordsToFail--;
                        failed++;
                        results.Add(new { ErrorCode = "ProvisionedThroughputExceededException", ErrorMessage = "Rate exceeded for shard shardId-000000000000." });
                        continue;
                    }
                    var sequenceNumber = (++_sequence).ToString("D20");
                    _records.Add(new StreamRecord
                    {
                        StreamName = streamName,
                        PartitionKey = (string)entry["PartitionKey"],
                        Data = Convert.FromBase64String((string)entry["Data"]),
                        SequenceNumber = sequenceNumber
                    });
                    results.Add(new { SequenceNumber = sequenceNumber, ShardId = "shardId-000000000000" });
                }
            }
            return JsonConvert.SerializeObject(new { FailedRecordCount = failed, Records = results });
        }

        private void GetSettings(HttpListenerResponse response, string path)
        {
            // The last two segments name the environment and the app.
            var segments = path.Substring(SettingsPath.Length).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            string settings = null;
            lock (_lock)
            {
                _settingsRequests.Add(path);
                if (segments.Length >= 2)
                    _settings.TryGetValue($"{segments[segments.Length - 2]}/{segments[segments.Length - 1]}", out settings);
                settings ??= _defaultSettings;
            }
            if (settings == null)
                Write(response, 404, "application/json", "{}");
            else
                Write(response, 200, "application/json", settings);
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }
    }
}
