/*
 * Android API client that keeps cookies in the Android web view cookie store rather than in the
 * HTTP handler. Before each send it copies the stored cookies for the request URL into a Cookie
 * header. After a locked send it writes every Set-Cookie value back to the store. The milliseconds
 * spent holding the cookie lock are added to the result's CookieLockDuration.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Webkit;
using Xamarin.Android.Net;

namespace ALVITIA.Inf.Native.Networking.Droid
{
	public class DroidApiClient: ApiClient
	{
		// HINT: http://stackoverflow.com/a/26209396

		private static readonly Regex _cookieSplitter = new Regex(@"(?<!expires\s*=\s*(Sun|Mon|Tue|Wed|Thu|Fri|Sat|Sunday|Monday|Tuesday|Wednesday|Thursday|Friday|Saturday)\s*),",
			RegexOptions.IgnoreCase);

		public DroidApiClient(IApiClientConfiguration configuration) : base(configuration)
		{
		}

		protected DroidApiClient(IApiClientConfiguration configuration, bool exclusive): base(configuration, exclusive)
		{
		}
        protected override HttpClient CreateHttpClient()
        {
            // With UseCookies off, the handler neither keeps nor sends cookies of its own, so the
            // web view store is the only cookie source.
            return new HttpClient(new AndroidMessageHandler
            {
                UseCookies = false,
                AutomaticDecompression =
                    System.Net.DecompressionMethods.Deflate |
                    System.Net.DecompressionMethods.GZip
            });
        }

		protected override ApiClient CreateExclusiveClient()
		{
			return new DroidApiClient(_configuration, true);
		}

		protected override IApiCookieManager CreateCookieManager()
		{
			return new DroidApiCookieManager(BaseUri);
		}

		protected override async Task<HttpResult> SendAsync(HttpRequestMessage request, TimeSpan timeout)
		{
			var stopwatch = Stopwatch.StartNew();
			// Locking the static regex serializes every instance's use of the shared web view
			// cookie store, covering reads here and writes in SendWithLockAsync.
			// The store gives null when it holds no cookie for the address; no header is sent then.
			lock(_cookieSplitter)
				if(CookieManager.Instance.GetCookie(request.RequestUri.ToString()) is string cookie)
					request.Headers.Add("Cookie", cookie);
			stopwatch.Stop();

			var result = await base.SendAsync(request, timeout).ConfigureAwait(false);
			// Adds to any duration already on the result, with null counted as 0, instead of
			// overwriting it. For example, 3 ms spent here plus 5 ms already stored gives 8.
			result.CookieLockDuration = (result.CookieLockDuration ?? 0) + stopwatch.ElapsedMilliseconds;

			return result;
		}

		protected override async Task<HttpResult> SendWithLockAsync(HttpRequestMessage request, TimeSpan timeout)
		{
			var result = await base.SendWithLockAsync(request, timeout).ConfigureAwait(false);
			var response = result.Response;
			var url = response.RequestMessage.RequestUri.ToString();

			// Stays 0 when the response carries no Set-Cookie header.
			var cookieDuration = 0L;
			if(response.Headers.TryGetValues("Set-Cookie", out var cookies))
			{
				var stopwatch = Stopwatch.StartNew();
				lock(_cookieSplitter)
				{
					// The regex splits on commas but not on one that follows "expires=Thu", so
					// "a=1, b=2; expires=Thu, 01 ..." becomes two cookies.
					foreach(var cookie in cookies.SelectMany(c => _cookieSplitter.Split(c)))
					{
						CookieManager.Instance.SetCookie(url, cookie);
					}
				}
				stopwatch.Stop();
				cookieDuration = stopwatch.ElapsedMilliseconds;
			}

			result.CookieLockDuration = (result.CookieLockDuration ?? 0) + cookieDuration;

			return result;
		}
	}
}
