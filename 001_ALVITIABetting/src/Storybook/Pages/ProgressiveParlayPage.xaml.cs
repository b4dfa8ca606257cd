/*
 * Storybook page that displays a progressive parlay slip and lets three buttons force its loading
 * state to Loading, Loaded or Error through ChangeState. The constructor sets a global currency,
 * builds the view model, loads the XAML and binds the page to itself.
 */
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Storybook.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgressiveParlayPage : ContentPage
    {
        public ViewModels.ProgressiveParlayPageViewModel ProgressiveParlayPageViewModel { get; set; }

        public ProgressiveParlayPage()
        {
            // Sets the global active currency to USD with a "${0}" template before the view model
            // exists, so amounts shown here use that format.
            Gaming.ProductConfig.ProductConfigurationModule.ActiveCurrencyCode =
                new System.Collections.Generic.KeyValuePair<string,
                    Gaming.ProductConfig.ProductConfigurations.Models.CurrencyConfiguration>("USD",
                    new Gaming.ProductConfig.ProductConfigurations.Models.CurrencyConfiguration
                    {
                        DisplayCurrencyTemplate = "${0}"
                    });
            ProgressiveParlayPageViewModel = new ViewModels.ProgressiveParlayPageViewModel();

            InitializeComponent();

            // Binding to the page itself, so XAML paths start at ProgressiveParlayPageViewModel.
            BindingContext = this;
        }

        private void LoadingButton_OnClicked(object sender, System.EventArgs e)
        {
            this.ChangeState(ProgressiveParlayLoadingState.Loading);
        }

        private void LoadedButton_OnClicked(object sender, System.EventArgs e)
        {
            this.ChangeState(ProgressiveParlayLoadingState.Loaded);
        }

        private void ErrorButton_OnClicked(object sender, System.EventArgs e)
        {
            this.ChangeState(ProgressiveParlayLoadingState.Error);
        }

        private void ChangeState(ProgressiveParlayLoadingState newState)
        {
            var slipViewModel = this.ProgressiveParlayPageViewModel?.SlipProgressiveParlayViewModel;
            // Does nothing when either view model is null.
            if (slipViewModel == null) return;
            slipViewModel.ProgressiveParlayState = newState;
        }
    }
}
