using ALVITIA.Casino.Views.ListViewCells;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
    /// <summary>
    /// The game page's toolbar for a player-contributed jackpot game: the close button, the jackpot
    /// box (name, amount, must-hit-by text, the player's contribution and the progress of a
    /// multi-level jackpot; tapping it runs JackpotButtonClickedCommand) and the deposit button. Its
    /// binding context is a PlayerContributedJackpotToolbarViewModel.
    /// </summary>
    public class PlayerContributedJackpotToolbarView : ContentView
    {
        public static readonly BindableProperty CloseButtonIconProperty = BindableProperty.Create(nameof(CloseButtonIcon), typeof(ImageSource), typeof(PlayerContributedJackpotToolbarView), defaultBindingMode: BindingMode.TwoWay);

        public PlayerContributedJackpotToolbarView()
        {
            var closeButton = new CloseButton();
            closeButton.SetBinding(BindingContextProperty, "CloseButtonViewModel");
            closeButton.SetBinding(CloseButton.ImageSourceProperty, new Binding(nameof(CloseButtonIcon), source: this));

            var jackpotName = new Label { FontSize = 10, FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center };
            jackpotName.SetBinding(Label.TextProperty, "JackpotName");
            jackpotName.SetBinding(IsVisibleProperty, "ShowJackpotTitle");

            var jackpotAmount = new FlippableLabel { FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, AutomationId = "PlayerContributedJackpotAmount" };
            jackpotAmount.SetBinding(Label.FontSizeProperty, "JackpotFontSize");
            jackpotAmount.SetBinding(Label.TextColorProperty, "JackpotAmountLabelColor");
            jackpotAmount.SetBinding(FlippableLabel.FlippedTextProperty, "JackpotAmount");

            var mustHitBy = new Label { FontSize = 9, HorizontalTextAlignment = TextAlignment.Center };
            mustHitBy.SetBinding(Label.TextProperty, "MustHitByText");
            mustHitBy.SetBinding(IsVisibleProperty, "MustHitByEnabled");

            var contribution = new Label { FontSize = 9, HorizontalTextAlignment = TextAlignment.Center };
            contribution.SetBinding(Label.TextProperty, new MultiBinding { Bindings = { new Binding("PlayerContributionAmountText"), new Binding("PlayerContributionAmount") }, StringFormat = "{0}{1}" });
            contribution.SetBinding(IsVisibleProperty, "PCJackpotShouldShowBottomText");

            var progressBar = new ProgressBar { HeightRequest = 2 };
            progressBar.SetBinding(ProgressBar.ProgressProperty, "ProgressBarValue");
            progressBar.SetBinding(IsVisibleProperty, "IsProgressBarVisible");

            var jackpotBox = new StackLayout { Spacing = 1, HorizontalOptions = LayoutOptions.CenterAndExpand, Children = { jackpotName, jackpotAmount, mustHitBy, contribution, progressBar } };
            jackpotBox.SetBinding(PaddingProperty, "TitlePadding");
            var jackpotTap = new TapGestureRecognizer();
            jackpotTap.SetBinding(TapGestureRecognizer.CommandProperty, "JackpotButtonClickedCommand");
            jackpotBox.GestureRecognizers.Add(jackpotTap);

            var depositButton = new DepositButton();
            depositButton.SetBinding(BindingContextProperty, "DepositButtonViewModel");

            var toolbar = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { closeButton, jackpotBox, depositButton } };
            toolbar.SetBinding(BackgroundColorProperty, "BackgroundColor");
            Content = toolbar;
        }

        public ImageSource CloseButtonIcon
        {
            get => (ImageSource)GetValue(CloseButtonIconProperty);
            set => SetValue(CloseButtonIconProperty, value);
        }

        /// <summary>
        /// The page calls these as it appears and disappears; the jackpot values update through the
        /// view model's bindings, so nothing runs here between them.
        /// </summary>
        public void OnAppearing()
        {
        }

        public void OnDisappearing()
        {
        }
    }
}
