/*
 * Titled popup that hosts either a ContentView or a web view, with its binding context set to the
 * page itself so the XAML can bind to IsContentVisible and IsWebViewVisible. The close button and
 * the back button both go through HandleOnClose. That method logs a tracking event named after the
 * title and pops the top WalletSDK popup. Taps on the background never close it.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Services;
using ALVITIA.Wallets.WalletSDK.Util;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Wallets.WalletSDK.Pages
{
    public partial class NavigationPopupPage : PopupPage
    {
        private readonly INavigationService _navigationService;
        private bool _isWebViewVisible;
        private bool _isContentVisible;
        /// <summary>
        /// Guards HandleOnClose against a second close starting while the first pop is still
        /// awaited, as with a double tap.
        /// </summary>
        private bool _handlingOnClose = false;

        public NavigationPopupPage(INavigationService navigationService, string title)
        {
            InitializeComponent();
            PageTitle.Text = title;
            _navigationService = navigationService;            

            // Binding to the page itself lets the XAML read the two visibility flags below.
            Content.BindingContext = this;
        }

        public void SetContent(ContentView view)
        {
            // Each setter only turns its own flag on; nothing here hides the other region, so
            // calling both setters shows both.
            IsContentVisible = true;
            DialogContent.Content = view;
        }

        public void SetWebViewContent(View view)
        {
            IsWebViewVisible = true;
            WebViewContent.Content = view;
        }

        public bool IsWebViewVisible
        {
            get => _isWebViewVisible;
            set 
            {
                _isWebViewVisible = value;
                // The notification lets the bound visibility in the XAML update.
                OnPropertyChanged("IsWebViewVisible");
            }
        }

        public bool IsContentVisible
        {
            get => _isContentVisible;
            set
            {
                _isContentVisible = value;
                OnPropertyChanged("IsContentVisible");
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        protected override void OnAppearingAnimationBegin()
        {
            base.OnAppearingAnimationBegin();
        }

        protected override void OnAppearingAnimationEnd()
        {
            base.OnAppearingAnimationEnd();
        }

        protected override void OnDisappearingAnimationBegin()
        {
            base.OnDisappearingAnimationBegin();
        }

        protected override void OnDisappearingAnimationEnd()
        {
            base.OnDisappearingAnimationEnd();
        }

        protected override Task OnAppearingAnimationBeginAsync()
        {
            return base.OnAppearingAnimationBeginAsync();
        }

        protected override Task OnAppearingAnimationEndAsync()
        {
            return base.OnAppearingAnimationEndAsync();
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return base.OnDisappearingAnimationBeginAsync();
        }

        protected override Task OnDisappearingAnimationEndAsync()
        {
            return base.OnDisappearingAnimationEndAsync();
        }
              

        private async void HandleOnClose()
        {
            if(_handlingOnClose == true)
            {
                return;
            }
            _handlingOnClose = true;
            // The event name strips spaces from the title: a title of "Add Card" gives
            // "CloseAddCardPopupPage".
            WalletsEventTracker.TrackEvent($"Close{PageTitle.Text.Replace(" ", string.Empty)}PopupPage");
            // Resolves the service from WalletModule instead of using the injected field.
            var navigationService = WalletModule.DependencyLocator.Get<INavigationService>();
            // Pops only the top popup, and only when its type lives in a WalletSDK namespace;
            // otherwise nothing closes.
            await navigationService.PopPopupPageAsync();
            _handlingOnClose = false;
        }

        void ClosePage_OnClicked(System.Object sender, System.EventArgs e)
        {
            HandleOnClose();
        }

        protected override bool OnBackButtonPressed()
        {
            HandleOnClose();
            // True marks the back press as handled, so the plugin never closes the page itself.
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            return false;
        }
    }
}
