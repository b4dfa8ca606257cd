/*
 * Creates DKWebView instances that share the one injected configurator, optionally setting a
 * starting source.
 */
namespace ALVITIA.Pools.Utilities
{
	using ALVITIA.Inf.WebViewIntegration;
	using ALVITIA.Pools.Views;
	using Xamarin.Forms;

	public class PoolsWebviewFactory
	{
		private readonly IConfigureBaseWebView _configurator;

		public PoolsWebviewFactory(IConfigureBaseWebView configurator)
		{
			_configurator = configurator;
		}

		public DKWebView CreateInstance(WebViewSource source = null)
		{
			// A null source leaves Source unassigned rather than setting it to null.
			if (source == null)
			{
				return new DKWebView(_configurator);
			}
			return new DKWebView(_configurator) { Source = source };
		}
	}
}
