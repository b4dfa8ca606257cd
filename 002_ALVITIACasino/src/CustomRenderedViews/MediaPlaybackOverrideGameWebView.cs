/*
 * Game web view subclass that adds no behaviour of its own and passes every constructor argument
 * unchanged to GameWebView.
 */
using System;
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Casino.CustomRenderedViews
{
	public class MediaPlaybackOverrideGameWebView : GameWebView
	{
		public MediaPlaybackOverrideGameWebView(IConfigureBaseWebView configuration, string deepLinkPrefix, EventHandler GameReturnedBackToLobby)
			: base(configuration, deepLinkPrefix, GameReturnedBackToLobby)
		{
		}
	}
}
