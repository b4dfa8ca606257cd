/*
 * Contract through which callers reach a web view page: its navigation and disappearance
 * notifications, the background and geolocation switches, the page object to push, and native
 * callback registration on the underlying view.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Inf.WebViewIntegration
{
    public interface IGenericWebViewPage
    {
        event EventHandler<Uri> OnNavigated;
        event EventHandler<WebNavigatingEventArgs> geolocationNeeded;

        EventHandler PageDisappearing { get; set; }

        bool IsBackgroundTransparent { get; set; }

        bool NativeGeolocationSupported { get; set; }
        
        Page WebViewPage { get;  }

        void RegisterNativeCallback(string name, Action callback);
        void RegisterNativeCallback<TArgs>(string name, Action<TArgs> callback);
        BaseWebView GetWebView();
    }
}
