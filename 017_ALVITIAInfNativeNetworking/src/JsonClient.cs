using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ALVITIA.Inf.Native.Networking
{
    /// <summary>
    /// JSON over HttpClient: request bodies are sent as UTF-8 JSON (an HttpContent body as it is),
    /// responses are read as JSON into the requested type. A 5xx response always throws
    /// HttpClientException; another failure status throws only while the options' ThrowOnError is
    /// set, otherwise its body is read like any other.
    /// </summary>
    public class JsonClient : IHttpClient
    {
        protected HttpClient _httpClient;

        public JsonClient()
        {
            _httpClient = CreateHttpClient();
            // Each request carries its own timeout (see Timeout), so the HttpClient's is turned off.
            _httpClient.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
        }

        /// <summary>
        /// Timeout of a request whose options give none.
        /// </summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(120);

        protected virtual HttpClient CreateHttpClient()
        {
            return new HttpClient(new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            });
        }

        /// <summary>
        /// The address a request path goes to; here the path must be absolute.
        /// </summary>
        protected virtual Uri ResolveUri(string absoluteOrRelativeUri)
        {
            return new Uri(absoluteOrRelativeUri, UriKind.Absolute);
        }

        /// <summary>
        /// Builds the request, sends it and checks the status. The body is buffered before the
        /// check, so it can still be read from a returned result or a thrown HttpClientException.
        /// </summary>
        protected virtual async Task<HttpResult> SendAsync(HttpMethod method, string absoluteOrRelativeUri, object body, HttpRequestOptions options)
        {
            if (options == null)
            {
                options = new HttpRequestOptions();
            }

            var request = new HttpRequestMessage(method, ResolveUri(absoluteOrRelativeUri));
            if (options.HttpHeaders != null)
            {
                foreach (var header in options.HttpHeaders)
                {
                    request.Headers.Add(header.Key, header.Value);
                }
            }

            long? serializeDuration = null;
            if (body != null)
            {
                if (body is HttpContent content)
                {
                    request.Content = content;
                }
                else
                {
                    var stopwatch = Stopwatch.StartNew();
                    var json = JsonConvert.SerializeObject(body);
                    stopwatch.Stop();
                    serializeDuration = stopwatch.ElapsedMilliseconds;
                    request.Content = new StringContent(json, Encoding.UTF8, "application/json");
                }
            }

            var result = await SendAsync(request, options.Timeout ?? Timeout).ConfigureAwait(false);
            result.SerializeDuration = serializeDuration;
            var response = result.Response;
            await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            if (response.StatusCode >= HttpStatusCode.InternalServerError ||
                options.ThrowOnError && !response.IsSuccessStatusCode)
            {
                throw new HttpClientException(response);
            }

            return result;
        }

        /// <summary>
        /// Sends one request over the network; a request that outlasts the timeout is cancelled
        /// (TaskCanceledException).
        /// </summary>
        protected virtual async Task<HttpResult> SendAsync(HttpRequestMessage request, TimeSpan timeout)
        {
            using (var cancellation = new CancellationTokenSource(timeout))
            {
                var stopwatch = Stopwatch.StartNew();
                var response = await _httpClient.SendAsync(request, cancellation.Token).ConfigureAwait(false);
                stopwatch.Stop();
                return new HttpResult(response, stopwatch.ElapsedMilliseconds);
            }
        }

        private async Task<ResponseContainer<TResponse>> SendAndReadAsync<TResponse>(HttpMethod method, string pathAndQuery, object body, HttpRequestOptions options)
        {
            var result = await SendAsync(method, pathAndQuery, body, options).ConfigureAwait(false);
            var response = result.Response;
            var bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            var stopwatch = Stopwatch.StartNew();
            var value = JsonConvert.DeserializeObject<TResponse>(content);
            stopwatch.Stop();

            return new ResponseContainer<TResponse>(
                value,
                bytes.Length,
                result.NetworkDuration,
                result.SerializeDuration,
                stopwatch.ElapsedMilliseconds,
                result.LockDuration,
                result.CookieLockDuration,
                result.CookieProcessingDuration,
                response.StatusCode,
                content);
        }

        private async Task<TResponse> SendAndReadValueAsync<TResponse>(HttpMethod method, string pathAndQuery, object body, HttpRequestOptions options)
        {
            return (await SendAndReadAsync<TResponse>(method, pathAndQuery, body, options).ConfigureAwait(false)).Object;
        }

        private async Task<Tuple<TResponse, HttpStatusCode>> SendAndReadWithStatusCodeAsync<TResponse>(HttpMethod method, string pathAndQuery, object body, HttpRequestOptions options)
        {
            var container = await SendAndReadAsync<TResponse>(method, pathAndQuery, body, options).ConfigureAwait(false);
            return Tuple.Create(container.Object, container.StatusCode.Value);
        }

        private async Task<HttpStatusCode> SendWithStatusCodeAsync(HttpMethod method, string pathAndQuery, object body, HttpRequestOptions options)
        {
            var result = await SendAsync(method, pathAndQuery, body, options).ConfigureAwait(false);
            return result.Response.StatusCode;
        }

        #region GET
        public Task<TResponse> GetAsync<TResponse>(string pathAndQuery, HttpRequestOptions options = null)
            => SendAndReadValueAsync<TResponse>(HttpMethod.Get, pathAndQuery, null, options);

        public Task<ResponseContainer<TResponse>> GetAsyncWithResponseDetails<TResponse>(string pathAndQuery, HttpRequestOptions options = null)
            => SendAndReadAsync<TResponse>(HttpMethod.Get, pathAndQuery, null, options);
        #endregion GET

        #region DELETE
        public Task<TResponse> DeleteAsync<TResponse>(string pathAndQuery, HttpRequestOptions options = null)
            => SendAndReadValueAsync<TResponse>(HttpMethod.Delete, pathAndQuery, null, options);

        public Task<ResponseContainer<TResponse>> DeleteAsyncWithResponseDetails<TResponse>(string pathAndQuery, HttpRequestOptions options = null)
            => SendAndReadAsync<TResponse>(HttpMethod.Delete, pathAndQuery, null, options);

        public Task DeleteAsync(string pathAndQuery, HttpRequestOptions options = null)
            => SendAsync(HttpMethod.Delete, pathAndQuery, null, options);

        public Task<TResponse> DeleteAsync<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null)
            => SendAndReadValueAsync<TResponse>(HttpMethod.Delete, pathAndQuery, requestBody, options);

        public Task<ResponseContainer<TResponse>> DeleteAsyncWithResponseDetails<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null)
            => SendAndReadAsync<TResponse>(HttpMethod.Delete, pathAndQuery, requestBody, options);

        public Task DeleteAsync(string pathAndQuery, object requestBody, HttpRequestOptions options = null)
            => SendAsync(HttpMethod.Delete, pathAndQuery, requestBody, options);
        #endregion DELETE

        #region POST
        public Task<TResponse> PostAsync<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null)
            => SendAndReadValueAsync<TResponse>(HttpMethod.Post, pathAndQuery, requestBody, options);

        public Task<ResponseContainer<TResponse>> PostAsyncWithResponseDetails<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null)
            => SendAndReadAsync<TResponse>(HttpMethod.Post, pathAndQuery, requestBody, options);

        public Task PostAsync(string pathAndQuery, object requestBody, HttpRequestOptions options = null)
            => SendAsync(HttpMethod.Post, pathAndQuery, requestBody, options);
        #endregion POST

        #region PUT
        public Task<TResponse> PutAsync<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null)
            => SendAndReadValueAsync<TResponse>(HttpMethod.Put, pathAndQuery, requestBody, options);

        public Task<ResponseContainer<TResponse>> PutAsyncWithResponseDetails<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null)
            => SendAndReadAsync<TResponse>(HttpMethod.Put, pathAndQuery, requestBody, options);

        public Task PutAsync(string pathAndQuery, object requestBody, HttpRequestOptions options = null)
            => SendAsync(HttpMethod.Put, pathAndQuery, requestBody, options);
        #endregion PUT

        #region Status codes
        public Task<Tuple<TResponse, HttpStatusCode>> GetAsyncWithStatusCode<TResponse>(string absoluteOrRelativeUri, HttpRequestOptions options = null)
            => SendAndReadWithStatusCodeAsync<TResponse>(HttpMethod.Get, absoluteOrRelativeUri, null, options);

        public Task<Tuple<TResponse, HttpStatusCode>> DeleteAsyncWithStatusCode<TResponse>(string absoluteOrRelativeUri, HttpRequestOptions options = null)
            => SendAndReadWithStatusCodeAsync<TResponse>(HttpMethod.Delete, absoluteOrRelativeUri, null, options);

        public Task<HttpStatusCode> DeleteAsyncWithStatusCode(string absoluteOrRelativeUri, HttpRequestOptions options = null)
            => SendWithStatusCodeAsync(HttpMethod.Delete, absoluteOrRelativeUri, null, options);

        public Task<Tuple<TResponse, HttpStatusCode>> PostAsyncWithStatusCode<TResponse>(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null)
            => SendAndReadWithStatusCodeAsync<TResponse>(HttpMethod.Post, absoluteOrRelativeUri, requestBody, options);

        public Task<HttpStatusCode> PostAsyncWithStatusCode(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null)
            => SendWithStatusCodeAsync(HttpMethod.Post, absoluteOrRelativeUri, requestBody, options);

        public Task<Tuple<TResponse, HttpStatusCode>> PutAsyncWithStatusCode<TResponse>(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null)
            => SendAndReadWithStatusCodeAsync<TResponse>(HttpMethod.Put, absoluteOrRelativeUri, requestBody, options);

        public Task<HttpStatusCode> PutAsyncWithStatusCode(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null)
            => SendWithStatusCodeAsync(HttpMethod.Put, absoluteOrRelativeUri, requestBody, options);
        #endregion Status codes
    }
}
