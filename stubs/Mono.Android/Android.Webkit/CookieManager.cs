// Stand-in for the web view cookie store (android.webkit.CookieManager): there is no Java side
// here, so the one instance keeps the cookies in memory, by domain, as the web view store would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Android.Webkit
{
	public abstract partial class CookieManager
	{
		static CookieManager instance;

		protected CookieManager () { }

		public static CookieManager Instance => instance ??= new MemoryCookieManager ();

		public abstract string GetCookie (string url);

		public abstract void SetCookie (string url, string value);

		sealed class MemoryCookieManager : CookieManager
		{
			readonly Dictionary<(string Domain, string Name), string> cookies = new Dictionary<(string, string), string> ();

			static string HostOf (string url) =>
				Uri.TryCreate (url, UriKind.Absolute, out var uri) ? uri.Host : url.TrimStart ('.');

			public override string GetCookie (string url)
			{
				var host = HostOf (url);
				lock (cookies) {
					var found = cookies.Where (c => host == c.Key.Domain || host.EndsWith ("." + c.Key.Domain, StringComparison.OrdinalIgnoreCase))
						.Select (c => c.Key.Name + "=" + c.Value).ToList ();
					return found.Count == 0 ? null : string.Join ("; ", found);
				}
			}

			public override void SetCookie (string url, string value)
			{
				var parts = value.Split (';').Select (p => p.Trim ()).ToList ();
				var pair = parts [0].Split (new [] { '=' }, 2);
				var domain = HostOf (url);
				var expired = false;
				foreach (var attribute in parts.Skip (1).Select (p => p.Split (new [] { '=' }, 2)).Where (a => a.Length == 2)) {
					if (attribute [0].Equals ("domain", StringComparison.OrdinalIgnoreCase))
						domain = attribute [1].TrimStart ('.');
					else if (attribute [0].Equals ("expires", StringComparison.OrdinalIgnoreCase)
						&& DateTime.TryParse (attribute [1], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var expires))
						expired = expires < DateTime.UtcNow;
				}
				lock (cookies) {
					if (expired || pair.Length < 2)
						cookies.Remove ((domain, pair [0]));
					else
						cookies [(domain, pair [0])] = pair [1];
				}
			}
		}
	}
}
