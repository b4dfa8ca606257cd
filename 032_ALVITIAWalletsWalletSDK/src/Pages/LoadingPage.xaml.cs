/*
 * Blocking loading popup that neither the back button nor a background tap closes;
 * HideLoadingContent animates the content out before the caller removes the page.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Services;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Pages
{
    public partial class LoadingPage : PopupPage
    {
        public LoadingPage()
        {
            InitializeComponent();
            Content.BindingContext = this;
        }

        public async Task HideLoadingContent()
        {
            // Shrinks to 80% and fades out in parallel over 200 ms; the page itself stays on the
            // stack.
            await Task.WhenAll(LoadingContent.ScaleTo(.8, 200, Easing.SinIn), LoadingContent.FadeTo(0, 200, Easing.SinIn));
        }

        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            return false;
        }
    }
}
