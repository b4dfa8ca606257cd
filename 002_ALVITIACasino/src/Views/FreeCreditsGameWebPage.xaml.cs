/*
 * Hosts a game view that arrives after construction, shows a loading view on iOS until it does,
 * and forwards lifecycle events to the binding context. The constructor inflates the XAML and, on
 * iOS, adds the loading view. SetWebViewContent later swaps that loader for the game view. Each
 * lifecycle override uses reflection to call the binding context's public method of the same name.
 */
using System;
using System.Reflection;
using ALVITIA.Casino.CustomRenderedViews;
using ALVITIA.Casino.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace ALVITIA.Casino.Views
{
    public partial class FreeCreditsGameWebPage : ContentPage
    {
        /// <summary>
        /// Set only when the supplied view is a GameWebView; otherwise it stays null and
        /// ReloadWebView does nothing.
        /// </summary>
        public GameWebView WebView;
        /// <summary>
        /// Created only on iOS, so it is null on other platforms; the iOS checks below also test it
        /// for null.
        /// </summary>
        private Components.LoadingView ODRloadingView;

        public FreeCreditsGameWebPage(ImageSource closeButtonIcon)
        {
            this.CloseButtonIcon = closeButtonIcon;
            Initialize();

            // For the ODR loading view
            if (Device.RuntimePlatform == "iOS")
            {
                ODRloadingView = new Components.LoadingView()
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = Color.White,
                };

                // Added after the children declared in XAML, and stays until SetWebViewContent
                // removes it.
                ContentStackLayout.Children.Add(ODRloadingView);
            }
        }

        public ImageSource CloseButtonIcon { get; }

        private void Initialize()
        {
            InitializeComponent();

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                TotalWinningsColumnDef.Width = 150;
                TotalWinningsLayout.Padding = new Thickness(5);
            }
        }

        public void SetWebViewContent(View gameView)
        {
            if (gameView == null)
            {
                throw new ArgumentNullException();
            }

            // For any other view type, `as` yields null, but the view is still added below.
            WebView = gameView as GameWebView;

            // For the ODR loading view
            if (Device.RuntimePlatform == "iOS" && ODRloadingView != null)
            {
                ODRloadingView.CancelSpinAnimation();
                // The loader is removed before the game view is added, so the game view takes its
                // place in the layout.
                ContentStackLayout.Children.Remove(ODRloadingView);
            }

            gameView.VerticalOptions = LayoutOptions.FillAndExpand;
            gameView.HorizontalOptions = LayoutOptions.FillAndExpand;
            ContentStackLayout.Children.Add(gameView);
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

            // For the ODR Loading/Reload View
            if (Device.RuntimePlatform == "iOS" && BindingContext is FreeCreditsGameWebViewModel && ODRloadingView != null)
            {
                // Runs on every binding context change; a context of another type leaves the
                // loader's previous binding in place.
                ODRloadingView.BindingContext = (BindingContext as FreeCreditsGameWebViewModel).loadingViewModel;
            }
        }

        #region Contract
        protected override void OnAppearing() {
            base.OnAppearing();
            // The current method's name is "OnAppearing", so the binding context must be set and
            // must expose a public parameterless method with that name.
            var vmMethod = BindingContext.GetType().GetMethod(MethodInfo.GetCurrentMethod().Name);
            Invoke(vmMethod);
        }

        protected override void OnDisappearing() {
            base.OnDisappearing();
            var vmMethod = BindingContext.GetType().GetMethod(MethodInfo.GetCurrentMethod().Name);
            Invoke(vmMethod);
        }

        protected override bool OnBackButtonPressed() {
            var vmMethod = BindingContext.GetType().GetMethod(MethodInfo.GetCurrentMethod().Name);
            Invoke(vmMethod);
            // Returning true consumes the back press, leaving any navigation to the view model's
            // method.
            return true;
        }

        protected override void OnSizeAllocated(double width, double height) {
            base.OnSizeAllocated(width, height);
            var vmMethod = BindingContext.GetType().GetMethod(MethodInfo.GetCurrentMethod().Name);
            // The width and height are passed on, so the view model's OnSizeAllocated must accept
            // two doubles.
            Invoke(vmMethod, width, height);
        }

        void Invoke(MethodInfo methodInfo, params object[] args) {
            // The args are matched to the target's parameters in order, and exceptions thrown by
            // the target arrive wrapped in TargetInvocationException.
            methodInfo.Invoke(BindingContext, args);
        }
        #endregion
    }
}
