/*
 * Sends JSON requests over one HttpClient and turns the replies into typed objects with Json.NET.
 * Every verb helper funnels into the protected SendAsync, which serializes any body, enforces a
 * per-request timeout and buffers the reply. It throws HttpClientException on server errors or,
 * when the options ask for it, on any non-success status. The typed overloads then deserialize the
 * buffered body and report the stripped URL, the status code and the body to the tracker.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using Newtonsoft.Json;
using HttpRequestOptions = ALVITIA.Inf.Native.Networking.HttpRequestOptions;

namespace ALVITIA.Gaming.Api.PlayerApi
{
    public class JsonClient {
        /// <summary>
        /// Default per-request time limit; a Timeout set on HttpRequestOptions overrides it.
        /// </summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(120);
        protected HttpClient _httpClient;
        public TimeSpan DefaultWarningTime = TimeSpan.FromSeconds(10);
        /// <summary>
        /// Resolved from the dependency locator when the instance is created, before the
        /// constructor body runs.
        /// </summary>
        IXamarinTracker _tracker = App.DependencyLocator.Get<IXamarinTracker>();
        
        public JsonClient() {
            _httpClient = CreateHttpClient();
        }

        protected virtual HttpClient CreateHttpClient() {
            // Redirects are not followed, so a 3xx reply comes back to SendAsync as it is. The
            // HttpClient's own timeout is infinite, so the time limit comes from the per-request
            // cancellation token instead.
            return new HttpClient(new HttpClientHandler {
                                      AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate,
                                      AllowAutoRedirect = false,
                                  }) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
        }
        
        public Task<TResponse> DeleteAsync<TResponse>(string absoluteOrRelativeUri, HttpRequestOptions options = null) 
        {
            return SendAsync<TResponse>(HttpMethod.Delete, absoluteOrRelativeUri, null, options);
        }

        public Task DeleteAsync(string absoluteOrRelativeUri, HttpRequestOptions options = null) 
        {
            return SendAsync(HttpMethod.Delete, absoluteOrRelativeUri, null, options);
        }

        public Task<TResponse> GetAsync<TResponse>(string absoluteOrRelativeUri, HttpRequestOptions options = null) {
            return SendAsync<TResponse>(HttpMethod.Get, absoluteOrRelativeUri, null, options);
        }

        public Task<TResponse> PostAsync<TResponse>(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null) {
            return SendAsync<TResponse>(HttpMethod.Post, absoluteOrRelativeUri, requestBody, options);
        }

        public Task PostAsync(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null)
        {
            return SendAsync(HttpMethod.Post, absoluteOrRelativeUri, requestBody, options);
        }

        public Task<TResponse> PutAsync<TResponse>(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null) {
            return SendAsync<TResponse>(HttpMethod.Put, absoluteOrRelativeUri, requestBody, options);
        }
        
        public Task PutAsync(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null)
        {
            return SendAsync(HttpMethod.Put, absoluteOrRelativeUri, requestBody, options);
        }

        private Task<TResponse> SendAsync<TResponse>(HttpMethod method, string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options)
        {
            // Hands the pending response to DeserializeAsync, so an exception from sending
            // surfaces when the returned task is awaited.
            return DeserializeAsync<TResponse>(SendAsync(method, absoluteOrRelativeUri, requestBody, options), absoluteOrRelativeUri);
        }

        protected virtual async Task<HttpResponseMessage> SendAsync(HttpMethod method, string absoluteOrRelativeUri, object body, HttpRequestOptions options) {
            if (options == null) {
                options = new HttpRequestOptions();
            }

            var request = new HttpRequestMessage(method, absoluteOrRelativeUri);
            if (body != null) {
                // A null body sends no content at all, not a JSON null.
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }

            HttpResponseMessage response;
            // options.Timeout takes precedence over the instance Timeout; with neither changed,
            // the token cancels after 120 seconds.
            using (var requestCts = new CancellationTokenSource(options.Timeout ?? Timeout)) {
                response = await _httpClient.SendAsync(request, requestCts.Token);
                // The body is buffered before the token source is disposed, so later reads work
                // from memory.
                await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            }

            // Status 500 and above always throws. Below that, a failure such as 404 throws only
            // when ThrowOnError is set; otherwise the response is returned and, for typed calls,
            // its body is still deserialized.
            if ((int)response.StatusCode >= 500
                || options.ThrowOnError && !response.IsSuccessStatusCode) {
                throw new HttpClientException(response);
            }

            return response;
        }
        /// <summary>
        /// Hook for subclasses that passes a prepared request straight to the HttpClient, without
        /// the timeout and status checks of the overload above.
        /// </summary>
        protected virtual Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken token) {
            return _httpClient.SendAsync(request, token);
        }
        
        private async Task<TResponse> DeserializeAsync<TResponse>(Task<HttpResponseMessage> responseTask, string absoluteOrRelativeUri)
        {
            var response = await responseTask.ConfigureAwait(false);
            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            // Tracking runs after deserialization, so a body that fails to parse throws before any
            // event is recorded.
            var result = JsonConvert.DeserializeObject<TResponse>(content);
            TrackResponse(absoluteOrRelativeUri, (int)response.StatusCode, content);
            return result;
        }


        void TrackResponse(string url, int statusCode, string content)
        {
            // A relative address has no LocalPath, so its query and fragment are cut off directly.
            var parsedUri = new Uri(url, UriKind.RelativeOrAbsolute);
            // Example: coupon.json;jsessionid=abc?lang=en_US is relative, so splitting at the
            // question mark leaves coupon.json;jsessionid=abc, and cutting at the semicolon below
            // leaves coupon.json. An absolute URL keeps only its path before the same cut.
            var absPath = parsedUri.IsAbsoluteUri ? parsedUri.LocalPath : url.Split('?', '#')[0];
            int newEnd = absPath.Contains(";") ? absPath.IndexOf(';') : absPath.Length;
            var cleanUrl = absPath.Substring(0, newEnd);
            
            var props = new Dictionary<string, object>()
            {
                {"url", cleanUrl},
                {"content", content},
                {"statusCode", statusCode}
            };
            
            _tracker.TrackEvent("KambiPlayerApiCallMade", props, false);
        }
    }
}
