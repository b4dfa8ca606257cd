using System;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels
{
    /// <summary>
    /// What the lobby footer view reads from its binding context: the page it shows, and where its
    /// web view's navigation is handed on.
    /// </summary>
    public interface ILobbyFooterViewModel
    {
        Uri Source { get; }

        void WebViewNavigating(object sender, WebNavigatingEventArgs webNavigatingEventArgs);
    }
}
