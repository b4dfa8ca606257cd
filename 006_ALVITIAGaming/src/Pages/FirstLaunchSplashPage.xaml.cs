/*
 * Shows the first-launch splash page, tracks whether it is on screen through a static flag, and
 * maps the back button to the view model's skip command. Whenever the marketing label changes, the
 * page estimates a font size from the label's size and its text length, and applies it at most
 * once per page instance.
 */
using System;
using System.ComponentModel;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    public partial class FirstLaunchSplashPage : ContentPage
    {
        /// <summary>
        /// Set once the computed font size has been applied, so that later layout changes cannot
        /// resize the label again.
        /// </summary>
        private bool hasResizedFont;
        /// <summary>
        /// Set true in OnAppearing and false in OnDisappearing, so other code can check whether a
        /// splash page is visible.
        /// </summary>
        public static bool IsDisplayed { get; private set; }

        public FirstLaunchSplashPage()
        {
            InitializeComponent();
            
            // Removing the handler before adding it keeps it from being attached twice.
            marketingTextLabel.PropertyChanged -= Handle_PropertyChanged;
            marketingTextLabel.PropertyChanged += Handle_PropertyChanged;
        }


        protected override bool OnBackButtonPressed()
        {
            if (BindingContext is FirstLaunchSplashPageViewModel vm)
            {
                vm.SkipCommand?.Execute(null);
            }

            // Returning true consumes the back press, so the page is not popped; the back button
            // acts only as skip, and does nothing if the binding context is not the splash view
            // model.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            IsDisplayed = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            IsDisplayed = false;
        }

        void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to FontSize are ignored so that the page's own resize does not trigger
            // another calculation.
            if (marketingTextLabel.Text != null && e.PropertyName != "FontSize")
            {
                calculateMarketingLabelFontSize();
            }
        }

        private void calculateMarketingLabelFontSize()
        {
            // Experimentation:
            // Start with a "character area" of 1.2 x 0.5
            // tweak multiplier until a lot of font sizes are close to automatically fitting.
            var characterAreaMult = Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android ? 1.2 : 1.3;
            double characterAreaHeightMult = 0.5;

            var stringLength = marketingTextLabel.Text.Length;
            var squareLabelArea = marketingTextLabel.Width * marketingTextLabel.Height;
            // Treats each character as a box with width factor 1.2 (1.3 off iOS and Android) and
            // height factor 0.5. For example, a 300×100 label holding 50 characters on iOS gives
            // 30000 / (50 × 1.2 × 0.5) = 1000, and √1000 truncates to a font size of 31.
            var areaPerCharacter = squareLabelArea / (stringLength * characterAreaMult * characterAreaHeightMult);
            int calculatedFontSize = (int)Math.Sqrt(areaPerCharacter);

            // A result that truncates to 0 is skipped, so the font is never set to zero.
            if (calculatedFontSize > 0 && calculatedFontSize != marketingTextLabel.FontSize && !hasResizedFont)
            {
                hasResizedFont = true;
                marketingTextLabel.FontSize = calculatedFontSize;
            }
        }

        private void SetAutomationIdsForTesting()
        {
            // The skip buttons are null-checked, but the login and signup buttons are assigned
            // directly; both skip buttons get the same automation id.
            if (SkipButtonSportsbook != null)
            {
                SkipButtonSportsbook.AutomationId = "button-skip_splash-screen";
            }
            if (SkipButtonCasino != null)
            {
                SkipButtonCasino.AutomationId = "button-skip_splash-screen";
            }

            LoginButton.AutomationId = "button-login_splash-screen";
            SignupButton.AutomationId = "button-signup_splash-screen";
        }
    }
}
