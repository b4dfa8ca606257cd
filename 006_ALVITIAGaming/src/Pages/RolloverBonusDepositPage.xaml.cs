/*
 * Code-behind for a Xamarin.Forms page whose binding context is cast to
 * RolloverBonusDepositPageViewModel. On Android it builds a web view bound to
 * TermsAndConditionsBody. On each appearance it writes a usable screen height into the view model,
 * subtracting the safe-area insets on iOS. Tapping the terms link toggles the view model's
 * ExpandTermsAndConditions flag and scrolls the page.
 */
using System;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RolloverBonusDepositPage : ContentPage
    {
        public RolloverBonusDepositPage()
        {
            InitializeComponent();

            // Only Android replaces the wrapper's content with a factory-made web view, and other
            // platforms keep whatever the XAML supplies.
            if (Device.RuntimePlatform == Device.Android)
            {
                DKWebView webView = App.DependencyLocator.Get<DKWebViewFactory>().CreateInstance();
                webView.Source.SetBinding(HtmlWebViewSource.HtmlProperty, "TermsAndConditionsBody");
                webViewWrapper.Content = webView;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (Device.RuntimePlatform == Device.iOS)
            {
                // get safe area info
                Thickness safeAreaInsets = this.On<iOS>().SafeAreaInsets();
                // VerticalThickness is the top plus bottom inset, so insets of 47 and 34 give 81,
                // and an 844-high main page leaves 763.
                this.IOSStatusBarAndSensorHousingTotalHeight = safeAreaInsets.VerticalThickness;
                this.IOSSafeAreaHeight = Application.Current.MainPage.Height - this.IOSStatusBarAndSensorHousingTotalHeight;

                (this.BindingContext as RolloverBonusDepositPageViewModel).ScreenHeight = this.IOSSafeAreaHeight;
            }
            else
                (this.BindingContext as RolloverBonusDepositPageViewModel).ScreenHeight = Application.Current.MainPage.Height;
        }

        private async void TermsAndConditionsLink_Tapped(object sender, EventArgs e)
        {
            bool TermsAndConditionsIsExpanded = (this.BindingContext as RolloverBonusDepositPageViewModel).ExpandTermsAndConditions;

            // Collapsing scrolls to the top before clearing the flag, while expanding sets the
            // flag first and then scrolls to y = 100.
            if (TermsAndConditionsIsExpanded)
            {
                await RolloverBonusDepositePageScrollView.ScrollToAsync(0, 0, true);
                (this.BindingContext as RolloverBonusDepositPageViewModel).ExpandTermsAndConditions = !TermsAndConditionsIsExpanded;   
            }
            else
            {
                (this.BindingContext as RolloverBonusDepositPageViewModel).ExpandTermsAndConditions = !TermsAndConditionsIsExpanded;
                await RolloverBonusDepositePageScrollView.ScrollToAsync(0, 100, true);
            }   
        }

        /// <summary>
        /// OnAppearing assigns these only on iOS.
        /// </summary>
        public double IOSSafeAreaHeight { get; set; }
        public double IOSStatusBarAndSensorHousingTotalHeight { get; set; }
    }
}
