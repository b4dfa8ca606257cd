/*
 * Opens a popup web page for the native module, pointing at a path under the casino base URI. The
 * page title and the full address go into a view model that becomes the popup's binding context.
 */
using Android.Runtime;
using ALVITIA.Casino.Android.Views;
using ALVITIA.Casino.Views;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

using ALVITIA.Gaming.Networking;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Native;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models;
using ALVITIA.Native.Pages;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Casino.Android.Xit
{
    public class XitWebViewLauncher : Java.Lang.Object, IWebViewLauncher
    {
        private readonly IGamingNetworkEngine _gamingNetworkEngine;

        public XitWebViewLauncher(
            IGamingNetworkEngine gamingNetworkEngine)
        {
            _gamingNetworkEngine = gamingNetworkEngine;
        }

        public void OpenWebViewPopup(string pageTitle, string path)
        {
            // The path is appended with no separator added, so one of the two parts must supply
            // the slash. A base ending in "/" plus "help" joins cleanly, while a base without the
            // slash runs straight into the path.
            var fullUri = $"{_gamingNetworkEngine.CasinoBase.BaseUri}{path}";

            var viewModel = new RgPopUpWebPageModel(pageTitle, fullUri, null);
            var popup = new RgPopUpWebPage { BindingContext = viewModel };
            // The returned task is not awaited, so the method returns before the animated popup
            // has finished appearing.
            PopupNavigation.Instance.PushAsync(popup, true);
        }
    }
}
