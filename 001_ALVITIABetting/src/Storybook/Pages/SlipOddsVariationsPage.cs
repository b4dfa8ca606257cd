using ALVITIA.Betting.Storybook.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Betting.Storybook.Pages
{
    /// <summary>
    /// Story page for the slip's odds states: the bet odds and a selection, each shown as an odds
    /// label in its current state, with buttons that move it to suspended/closed, odds up/down or
    /// back to none.
    /// </summary>
    public class SlipOddsVariationsPage : Xamarin.Forms.ContentPage
    {
        public SlipOddsVariationsPage()
        {
            BindingContext = new SlipOddsVariationsViewModel();
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = 16,
                    Children =
                    {
                        Row("Bet odds", nameof(SlipOddsVariationsViewModel.BetOdds), nameof(SlipOddsVariationsViewModel.BetOddsState)),
                        Button("Suspended / closed", nameof(SlipOddsVariationsViewModel.MakeSuspendedClosedBetOdds)),
                        Button("Odds up / down", nameof(SlipOddsVariationsViewModel.MakeOddsUpDownBetOdds)),
                        Button("None", nameof(SlipOddsVariationsViewModel.MakeNoneBetOdds)),
                        Row("Selection", nameof(SlipOddsVariationsViewModel.Selection), nameof(SlipOddsVariationsViewModel.SelectionState)),
                        Button("Suspended / closed", nameof(SlipOddsVariationsViewModel.MakeSuspendedClosedSelection)),
                        Button("Odds up / down", nameof(SlipOddsVariationsViewModel.MakeOddsUpDownSelection)),
                        Button("None", nameof(SlipOddsVariationsViewModel.MakeNoneSelection)),
                    }
                }
            };
        }

        private static View Row(string title, string dataPath, string statePath)
        {
            var odds = new OddsDataLabel();
            odds.SetBinding(OddsDataLabel.DataProperty, dataPath);
            odds.SetBinding(OddsDataLabel.DataStateProperty, statePath);
            return new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Xamarin.Forms.Label { Text = title }, odds } };
        }

        private static Xamarin.Forms.Button Button(string text, string commandPath)
        {
            var button = new Xamarin.Forms.Button { Text = text };
            button.SetBinding(Xamarin.Forms.Button.CommandProperty, commandPath);
            return button;
        }
    }
}
