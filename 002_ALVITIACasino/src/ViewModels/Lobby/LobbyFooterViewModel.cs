using System;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Lobby
{
    /// <summary>
    /// Wraps the lobby footer web page and passes its navigation through to whoever owns the page.
    /// </summary>
    public class LobbyFooterViewModel : BaseViewModel, ALVITIA.Native.ViewModels.ILobbyFooterViewModel
    {
        public event EventHandler<WebNavigatingEventArgs> LobbyFooterWebViewNavigating;

        public Uri Source { get; }

        public LobbyFooterViewModel(Uri uri)
        {
            Source = uri;
        }

        /// <summary>
        /// The original sender is forwarded so handlers see the web view, not this view model, and
        /// can cancel navigation through the event args.
        /// </summary>
        public void WebViewNavigating(object sender, WebNavigatingEventArgs webNavigatingEventArgs)
        {
            LobbyFooterWebViewNavigating?.Invoke(sender, webNavigatingEventArgs);
        }
    }
}
