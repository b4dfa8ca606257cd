/*
 * Hosts a game view inside a page and connects it to a GameWebViewPageViewModel. On iOS the page
 * first shows a loading view, which SetWebViewContent removes when it adds the game view. Each
 * time the binding context changes, the page unhooks the jackpot win handlers from the old view
 * model and hooks them to the new one. Appearing, disappearing and back-button events are passed
 * by reflection to view-model methods with the same names. Two button handlers copy log text or
 * the web view's HTML to the clipboard and show it in an alert.
 */
using System;
using System.Reflection;
using ALVITIA.Casino.CustomRenderedViews;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.ViewModels.GameWebViewPage;
using ALVITIA.Casino.Views.Components;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Application = Xamarin.Forms.Application;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
    public partial class GameWebViewPage
    {
        /// <summary>
        /// Null unless the view given to SetWebViewContent is a GameWebView, because the `as` cast
        /// yields null for other views; ReloadWebView and the content-copy button then do nothing.
        /// </summary>
        public GameWebView? WebView;

        /// <summary>
        /// Created only on iOS. It stays assigned after SetWebViewContent takes it out of the
        /// layout.
        /// </summary>
        private readonly LoadingView? _loadingODRView;

        private GameWebViewPageViewModel? _subscribedViewModel;

        public GameWebViewPage(ImageSource closeButtonIcon)
        {
            // Assigned before InitializeComponent, so the icon is already set while the
            // XAML-defined elements are built.
            CloseButtonIcon = closeButtonIcon;
            InitializeComponent();

            if (Device.RuntimePlatform == Device.iOS)
            {
                _loadingODRView = new LoadingView
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = Color.White
                };
                
                ContentStackLayout.Children.Add(_loadingODRView);
            }
        }

        public ImageSource CloseButtonIcon { get; }

        public void SetWebViewContent(View gameView)
        {
            if (gameView == null)
            {
                throw new ArgumentNullException();
            }

            WebView = gameView as GameWebView;
            gameView.AutomationId = "GameView";
            
            // The loading view's animation is stopped and the view is removed before the game view
            // is added, so the game view takes its place in the stack.
            if (IsLoadingODRViewActive())
            {
                _loadingODRView.CancelSpinAnimation();
                ContentStackLayout.Children.Remove(_loadingODRView);
            }

            gameView.VerticalOptions = LayoutOptions.FillAndExpand;
            gameView.HorizontalOptions = LayoutOptions.FillAndExpand;
            
            ContentStackLayout.Children.Add(gameView);

            BlankToolbar.IsVisible = true;
        }

        public void ReloadWebView()
        {
            if (WebView != null)
            {
                WebView.Reload();
            }
        }
        
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (_subscribedViewModel != null)
            {
                _subscribedViewModel.MiriLorJackpotWinViewModel.StartAnimationEvent -= OnJackpotStartAnimation;
                _subscribedViewModel.MiriLorJackpotWinViewModel.CloseButtonTapped -= OnJackpotCloseButtonTapped;
                _subscribedViewModel = null;
            }

            if (BindingContext is GameWebViewPageViewModel gameWebViewPageViewModel)
            {
                // If the new context is some other type, the old handlers are still removed and
                // _subscribedViewModel stays null, so later jackpot events do nothing.
                JackpotWinView.BindingContext = gameWebViewPageViewModel.MiriLorJackpotWinViewModel;

                // Handlers on the previous view model are removed above, so each view model has
                // at most one subscription from this page.
                _subscribedViewModel = gameWebViewPageViewModel;
                gameWebViewPageViewModel.MiriLorJackpotWinViewModel.StartAnimationEvent += OnJackpotStartAnimation;

                gameWebViewPageViewModel.MiriLorJackpotWinViewModel.CloseButtonTapped += OnJackpotCloseButtonTapped;
                
                if (IsLoadingODRViewActive())
                {
                    _loadingODRView.BindingContext = gameWebViewPageViewModel.LoadingODRViewModel;
                }
            }
        }

        private void OnJackpotStartAnimation(object sender, object eventArgs)
        {
            // A local copy, so the rest of the handler uses one view model even if the binding
            // context changes while it runs.
            var viewModel = _subscribedViewModel;
            if (viewModel == null)
            {
                return;
            }

            JackpotWinView.IsVisible = true;
            JackpotWinView.StartAnimation();

            viewModel.OnJackpotWinViewDisplayed(sender, new GameSelectedEventArgs(viewModel.Game, null, null, false));
        }

        private void OnJackpotCloseButtonTapped(object sender, object eventArgs)
        {
            JackpotWinView.CloseView();
            JackpotWinView.IsVisible = false;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Pan is used only while this page is shown. OnDisappearing sets Resize again.
            Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Pan);
            MarketingJackpotToolbarView?.OnAppearing();
            MarketingJackpotExtendedToolbarView?.OnAppearing();
            PlayerContributedJackpotToolbarView?.OnAppearing();
            
            // Looks up a public method named "OnAppearing" on the binding context's runtime type.
            // Invoke passes no arguments, so that method must take no parameters.
            var methodInfo = BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name);
            Invoke(methodInfo);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);
            MarketingJackpotToolbarView?.OnDisappearing();
            MarketingJackpotExtendedToolbarView?.OnDisappearing();
            PlayerContributedJackpotToolbarView?.OnDisappearing();
            
            var methodInfo = BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name);
            Invoke(methodInfo);
        }
        
        /// <summary>
        /// The view model's OnBackButtonPressed handles the press.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            var methodInfo = BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name);
            Invoke(methodInfo);

            // Returning true marks the back press as handled, so the platform's default back
            // navigation does not run.
            return true;
        }
        
        private async void OnOpenODRLogsButtonClickedAsync(object sender, System.EventArgs e)
        {
            // The full "ODRLogs" text is copied. The alert shows only the "ODRErrorLogs" text, or
            // "NO ERRORS" when that text is empty.
            await Clipboard.SetTextAsync(Application.Current.Properties["ODRLogs"].ToString());

            if (Application.Current.Properties["ODRErrorLogs"].ToString() == "")
            {
                await DisplayAlert("Copied All Logs", "NO ERRORS", "Dismiss");
                return;
            }

            await DisplayAlert("Copied All Logs", Application.Current.Properties["ODRErrorLogs"].ToString(), "Dismiss");
        }

        private async void OnOpenWebViewContentButtonClickedAsync(object sender, System.EventArgs e)
        {
            try
            {
                if (WebView != null)
                {
                    // Reads the page body's HTML through script. The result is copied to the
                    // clipboard even when it is empty.
                    var content = await WebView.EvaluateJavaScriptAsync("document.body.innerHTML");

                    await Clipboard.SetTextAsync(content);

                    if (!string.IsNullOrEmpty(content))
                    {
                        await DisplayAlert("Copied Game Web View Content", content, "Dismiss");
                        return;
                    }

                    await DisplayAlert("Failed to copy Game Web View Content", "", "Dismiss");    
                }
            }
            catch (Exception exception)
            {
                // Any exception from the script call, the clipboard or the alert is shown as the
                // alert message and not rethrown.
                await DisplayAlert("Failed to copy Game Web View Content", exception.Message, "Dismiss");
            }
        }

        /// <summary>
        /// Runs the method on the current BindingContext, so it calls whichever view model is bound
        /// when the event happens.
        /// </summary>
        private void Invoke(MethodInfo methodInfo, params object[] args)
        {
            methodInfo.Invoke(BindingContext, args);
        }

        private bool IsLoadingODRViewActive()
        {
            // The platform check and the null check together return true only on iOS, where the
            // constructor created the loading view.
            return Device.RuntimePlatform == Device.iOS && _loadingODRView != null;
        }
    }
}
