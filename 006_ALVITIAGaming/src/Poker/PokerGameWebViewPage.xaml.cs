/*
 * Hosts a game view inside a page and forwards the page's lifecycle events to its view model.
 * SetWebViewContent adds the view to the layout and keeps it for reloads when it is a GameWebView.
 * Appearing, disappearing and back presses call the public method of the same name on
 * BindingContext by reflection, so BindingContext must be set and expose those parameterless
 * methods.
 */
using ALVITIA.Casino.CustomRenderedViews;
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;

namespace ALVITIA.Gaming.Poker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PokerGameWebViewPage : ContentPage
    {
        public GameWebView WebView;

        public ImageSource CloseButtonIcon { get; }

        public PokerGameWebViewPage(ImageSource closeButtonIcon)
        {
            // Set before InitializeComponent because this getter-only property raises no change
            // notification.
            CloseButtonIcon = closeButtonIcon;

            InitializeComponent();
        }

        public void SetWebViewContent(View gameView)
        {
            if (gameView == null)
                throw new ArgumentNullException();

            // Any other view type leaves WebView null, so ReloadWebView then does nothing.
            WebView = gameView as GameWebView;
            gameView.AutomationId = "GameView";
            gameView.VerticalOptions = LayoutOptions.FillAndExpand;
            gameView.HorizontalOptions = LayoutOptions.FillAndExpand;
            ContentStackLayout.Children.Add(gameView);
        }

        public void ReloadWebView()
        {
            if (WebView != null)
                WebView.Reload();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Pan applies while the game is shown, and OnDisappearing restores Resize.
            Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>()
                .UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Pan);

            var methodInfo = BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name);
            Invoke(methodInfo);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>()
                .UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);

            var methodInfo = BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name);
            Invoke(methodInfo);
        }

        protected override bool OnBackButtonPressed()
        {
            var methodInfo = BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name);
            Invoke(methodInfo);
            // Returning true consumes the back press, leaving navigation to the view model.
            return true;
        }

        void Invoke(MethodInfo methodInfo, params object[] args)
        {
            methodInfo.Invoke(BindingContext, args);
        }
    }
}
