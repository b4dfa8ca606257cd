/*
 * Web view that hosts a game and watches its navigations: a URL starting with the deep-link prefix
 * is cancelled, reported as a return to the lobby, and handed to the system launcher. On iOS it
 * also injects a polling script after each page load.
 */
using System;
using System.Runtime.CompilerServices;

using Xamarin.Forms;
using Xamarin.Essentials;

using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Casino.CustomRenderedViews
{
	public class GameWebView : BaseWebView
	{
		public GameWebView(IConfigureBaseWebView configuration, string deepLinkPrefix, EventHandler GameReturnedBackToLobby) : base(configuration, false)
		{
			// Cancel has to be set before the first await, because this handler is async and the
			// caller reads e.Cancel as soon as the lambda yields.
			Navigating += async (s, e) =>
			{
				if (e.Url.StartsWith(deepLinkPrefix, StringComparison.Ordinal))
				{
					e.Cancel = true;

					GameReturnedBackToLobby?.Invoke(this, System.EventArgs.Empty);

					var deepLink = new Uri(e.Url);
					if (await Launcher.CanOpenAsync(deepLink))
					{
						await Launcher.OpenAsync(deepLink);
					}

					return;
				}
			};

			if (Device.RuntimePlatform == Device.iOS)
			{
				Navigated += OnODRGameWebViewLoaded;
			}
		}

		async void OnODRGameWebViewLoaded(object sender, System.EventArgs eventArgs){
			string javascript = "function test(){var intervalId=setInterval(function(){if(document.body.style.height=='100vh')"+
				"{window.location.href='webviewintegrationdk://workaroundonrequestmediaready';clearInterval(intervalId);}}" +
				",500);};test();";

			await EvaluateJavaScriptAsync(javascript);
		}
	}
}
