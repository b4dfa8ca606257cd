using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views
{
    /// <summary>
    /// The game information modal over a dimmed background: the game's image, name, type, bet range
    /// and jackpot, with the play (an opted-in jackpot player's own), demo, cash, free-credit and
    /// jackpot opt buttons its GameInformationModalViewModel (the binding context) shows. It is pushed on the app's modal
    /// stack by Show and taken off by Dismiss.
    /// </summary>
    public class GameInformationModalPage : ContentPage
    {
        public GameInformationModalPage()
        {
            BackgroundColor = Color.Transparent;

            var background = new BoxView { Color = Color.Black, Opacity = 0.6 };
            var backgroundTap = new TapGestureRecognizer();
            backgroundTap.Tapped += (sender, eventArgs) => (BindingContext as ViewModels.GameInformationModalViewModel)?.OnBackgroundClicked();
            background.GestureRecognizers.Add(backgroundTap);

            var card = new StackLayout
            {
                Padding = new Thickness(16),
                Children =
                {
                    ModalButton("X", "CloseCommand", null, "GameInformationModalCloseButton"),
                    Bound(new Image { HeightRequest = 160 }, Image.SourceProperty, "ImageSource"),
                    Bound(new Label { FontAttributes = FontAttributes.Bold, AutomationId = "GameInformationModalGameName" }, Label.TextProperty, "GameName"),
                    Bound(new Label(), Label.TextProperty, "GameType"),
                    Bound(new Label(), Label.TextProperty, "MinMaxBet"),
                    Bound(Bound(new Label(), Label.TextProperty, "MiriLorJackpotAmount"), IsVisibleProperty, "ShouldShowDefaultJackpotData"),
                    Bound(Bound(new Label(), Label.TextProperty, "PlayerContributedJackpotContributionValueText"), IsVisibleProperty, "ShouldShowPlayerContributedJackpotContributionValueText"),
                    ModalButton("Play", "PlayCommand", "ShouldShowPlayButton", "GameInformationModalPlayButton"),
                    ModalButton("Play", "PlayCommand", "ShouldShowOptedInThemedPlayButton", "GameInformationModalOptedInPlayButton"),
                    ModalButton("Play With Cash", "PlayWithCashCommand", "ShouldShowPlayWithCashButton", "GameInformationModalPlayWithCashButton"),
                    ModalButton("Play With Free Credits", "PlayWithFreeCreditsCommand", "ShouldShowPlayWithFreeCreditsButton", "GameInformationModalPlayWithFreeCreditsButton"),
                    ModalButton("Demo", "DemoCommand", "ShouldShowDemoButton", "GameInformationModalDemoButton"),
                    Bound(ModalButton(null, "PlayerContributionOptInAndPlayCommand", "ShouldShowPlayerContributionOptInButton", "GameInformationModalOptInButton"), Button.TextProperty, "OptInButtonText"),
                    Bound(ModalButton(null, "PlayerContributionOptOutCommand", "ShouldShowPlayerContributionOptOutButton", "GameInformationModalOptOutButton"), Button.TextProperty, "OptOutButtonText"),
                },
            };

            Content = new Grid
            {
                Children =
                {
                    background,
                    new Frame { Content = card, BackgroundColor = Color.White, CornerRadius = 8, Margin = new Thickness(16), VerticalOptions = LayoutOptions.Center },
                },
            };
        }

        public Task Show() => NativeApp.Instance.DependencyLocator.Get<INavigationContext>().PushModalAsync(this, false);

        public Task Dismiss() => NativeApp.Instance.DependencyLocator.Get<INavigationContext>().PopModalAsync(false);

        private static T Bound<T>(T view, BindableProperty property, string path) where T : BindableObject
        {
            view.SetBinding(property, path);
            return view;
        }

        private static Button ModalButton(string text, string commandPath, string isVisiblePath, string automationId)
        {
            var button = Bound(new Button { Text = text, AutomationId = automationId }, Button.CommandProperty, commandPath);
            return isVisiblePath == null ? button : Bound(button, IsVisibleProperty, isVisiblePath);
        }
    }
}
