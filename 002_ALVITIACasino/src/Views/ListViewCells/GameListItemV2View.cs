using Xamarin.Forms;

namespace ALVITIA.Casino.Views.ListViewCells
{
    /// <summary>
    /// A game row of the lists (search results, free-credit hub): the game's image, name, free
    /// credit balance or jackpot, an info icon and the demo and play buttons. Its binding context is
    /// a game view model (LiveUpdatableGameViewModel); tapping the row runs GameCellAreaCommand.
    /// </summary>
    public class GameListItemV2View : ContentView
    {
        public GameListItemV2View()
        {
            var image = new Image { WidthRequest = 64, HeightRequest = 64, Aspect = Aspect.AspectFill };
            image.SetBinding(Image.SourceProperty, "ImageSource");
            image.SetBinding(AutomationIdProperty, "ImageAutomationId");

            var name = new Label { FontAttributes = FontAttributes.Bold };
            name.SetBinding(Label.TextProperty, "Game.Name");
            name.SetBinding(AutomationIdProperty, "TitleAutomationId");

            var freeCredits = new Label { FontSize = 11 };
            freeCredits.SetBinding(Label.TextProperty, "FreeCreditBalance");
            freeCredits.SetBinding(IsVisibleProperty, "ShouldShowFreeCredits");

            var jackpot = new Label { FontSize = 11 };
            jackpot.SetBinding(Label.TextProperty, "JackpotAmount");
            jackpot.SetBinding(IsVisibleProperty, "HasJackpot");

            var info = Button("i", "GameInfoIconTappedCommand", "InfoButtonAutomationId");
            var demo = Button("Demo", "PlayDemoGameCommand", "DemoButtonAutomationId");
            demo.SetBinding(IsVisibleProperty, "IsGameDemoable");
            var play = Button("Play", "PlayCashGameCommand", "PlayButtonAutomationId");

            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(5, 4),
                Children =
                {
                    image,
                    new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Center, Children = { name, freeCredits, jackpot } },
                    info,
                    demo,
                    play,
                },
            };
            var rowTap = new TapGestureRecognizer();
            rowTap.SetBinding(TapGestureRecognizer.CommandProperty, "GameCellAreaCommand");
            row.GestureRecognizers.Add(rowTap);
            Content = row;
        }

        private static Button Button(string text, string commandPath, string automationIdPath)
        {
            var button = new Button { Text = text };
            button.SetBinding(Xamarin.Forms.Button.CommandProperty, commandPath);
            button.SetBinding(IsEnabledProperty, "IsButtonEnabled");
            button.SetBinding(AutomationIdProperty, automationIdPath);
            return button;
        }
    }
}
