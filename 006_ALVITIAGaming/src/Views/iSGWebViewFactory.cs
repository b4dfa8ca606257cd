/*
 * Builds iSGWebView instances that share the configurator and tracker given at construction.
 * Without a source the view is returned with its Source unset; otherwise the given source is
 * assigned right after construction.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
	public class iSGWebViewFactory
	{
		private readonly IConfigureBaseWebView _configurator;

		private readonly IXamarinTracker _xamarinTracker;

		public iSGWebViewFactory(IConfigureBaseWebView configurator, IXamarinTracker xamarinTracker)
		{
			_configurator = configurator;
			_xamarinTracker = xamarinTracker;
		}

		public iSGWebView CreateInstance(WebViewSource source = null)
		{
			return source is null ?
				new iSGWebView(_configurator, _xamarinTracker) :
				new iSGWebView(_configurator, _xamarinTracker)
				{
					Source = source
				};
		}
	}
}
