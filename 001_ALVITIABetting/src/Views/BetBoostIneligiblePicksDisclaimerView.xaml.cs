using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    public partial class BetBoostIneligiblePicksDisclaimerView : StackLayout
    {
        private BetBoostIneligiblePicksDisclaimerViewModel _viewModel;

        public BetBoostIneligiblePicksDisclaimerView()
        {
            InitializeComponent();

            // Android Material button draws the border at 0x0y position and cuts off
            // centre of the border because of the clipping bounds set at 0x0y.
            // So we need to adjust the view's Y position to draw the border in full.
            if (Device.RuntimePlatform == Device.Android)
            {
                // Moving the button up one unit makes room for the top edge of the border.
                Button.Margin = new Thickness(0, -1, 0, 0);
            }
        }

        /// <summary>
        /// Colours are applied only when the context is the disclaimer view model; any other
        /// context leaves the previous colours in place.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (this.BindingContext is BetBoostIneligiblePicksDisclaimerViewModel)
            {
                _viewModel = this.BindingContext as BetBoostIneligiblePicksDisclaimerViewModel;

                // The light scheme uses the lighter Cool 400 text, and the dark scheme uses Cool
                // 500, together with the matching button theme.
                if (_viewModel.LightColorScheme)
                {
                    Button.ColorTheme = new ArenaLight();
                    Label.TextColor = ArenaColors.Get(ColorName.Cool, 400);
                    VoidedPicksLabel.TextColor = ArenaColors.Get(ColorName.Cool, 400);
                }
                else
                {
                    Button.ColorTheme = new ArenaDark();
                    Label.TextColor = ArenaColors.Get(ColorName.Cool, 500);
                    VoidedPicksLabel.TextColor = ArenaColors.Get(ColorName.Cool, 500);
                }
            }
        }
    }
}
