/*
 * Sends JSON HTTP requests that carry a bearer token from an IEnterpriseJWTProvider. SendAsync
 * keeps a URI that is already absolute http or https and otherwise prefixes BaseUri. It then adds
 * the token and any option headers, serializes a body that is not HttpContent to UTF-8 JSON, and
 * sends with the option timeout or the default. After buffering the response, it throws
 * HttpClientException on server errors, or on any failure status when asked to. Cookies come from
 * EmptyCookieManager, and Exclusive returns this same instance.
 */
using ALVITIA.Inf.Native.Networking;
using HttpRequestOptions = ALVITIA.Inf.Native.Networking.HttpRequestOptions;
using ALVITIA.Native.Interfaces;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Helpers;
using Newtonsoft.Json;

namespace ALVITIA.Native.Api.Enterprise
{
    public class EnterpriseJsonClient : JsonClient, IApiClient, IExclusiveHttpClient
    {
        public EnterpriseJsonClient(IEnterpriseJWTProvider enterpriseJwtProvider)
        {
            EnterpriseJWTProvider = enterpriseJwtProvider;
            // Every cookie lookup on this client returns null.
            Cookies = new EmptyCookieManager();
        }

        #region IApiClient
        public IApiCookieManager Cookies { get; }
        public Uri BaseUri { get; set; }
        public Uri ResolvedBaseUri => BaseUri;
        public Uri BaseHttpSportsApi { get; set; }
        public IEnterpriseJWTProvider EnterpriseJWTProvider { get; set; }

        public IHttpClient Exclusive()
        {
            return this;
        }
        
        protected override async Task<HttpResult> SendAsync(HttpMethod method, string absoluteOrRelativeUri, object body, HttpRequestOptions options)
        {
            // Setup options
            if (options == null)
            {
                // A default options object stands in when none is passed, so the later reads of
                // headers, timeout and ThrowOnError need no null checks.
                options = new HttpRequestOptions();
            }

            // Create request
            var request = new HttpRequestMessage(method,
                Uri.TryCreate(absoluteOrRelativeUri, UriKind.Absolute, out var absoluteUri) &&
                (absoluteUri.Scheme == Uri.UriSchemeHttp || absoluteUri.Scheme == Uri.UriSchemeHttps)
                    ? absoluteOrRelativeUri
                    : BaseUri + absoluteOrRelativeUri);

            var token = await EnterpriseJWTProvider.GetToken();

            if (token != null)
            {
                request.Headers.Add("Authorization", $"Bearer {token}");
            }

            if (options.HttpHeaders != null && options.HttpHeaders.Any())
            {
                options.HttpHeaders.ForEach(header =>
                {
                    request.Headers.Add(header.Key, header.Value);
                });
            }

	        if (body != null)
	        {
		        // Ready-made HttpContent, such as form or stream content, is attached unchanged
		        // and is never re-serialized.
		        if (body is HttpContent content)
		        {
			        request.Content = content;
		        }
		        else
		        {
					request.Content = new StringContent(
						JsonConvert.SerializeObject(body),
						Encoding.UTF8,
						"application/json");
				}
	        }
			// A per-request timeout wins; otherwise the client's own Timeout applies.
			var timeout = options.Timeout ?? Timeout;

            // Send
            var result = await SendAsync(request, timeout).ConfigureAwait(false);
            var response = result.Response;
            // The whole body is read into memory before the status check and before the result is
            // handed back.
            await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            // Check response
            if (response.StatusCode >= HttpStatusCode.InternalServerError ||
                options.ThrowOnError && !response.IsSuccessStatusCode)
            {
                // Throw exception
                throw new HttpClientException(response);
            }
            // Reached for any status below 500 when ThrowOnError is false, so a 404, for example,
            // comes back to the caller instead of being thrown.
            return result;
        }
        #endregion

    }

    /// <summary>
    /// Cookie manager whose indexer returns null for every name.
    /// </summary>
    public class EmptyCookieManager : IApiCookieManager
    {
        public string this[string name] => null;
    }
}
