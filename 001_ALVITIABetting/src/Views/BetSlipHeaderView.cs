using ALVITIA.Betting.Constants;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The bet slip's header: its title, the settings and the clear-all button. Clear all first asks for
    /// confirmation (the confirmation row, which the Show/HideClearAllButtons actions also toggle);
    /// confirming removes every pick from the slip.
    /// </summary>
    public class BetSlipHeaderView : Grid
    {
        private readonly StackLayout _confirmation;

        public BetSlipHeaderView()
        {
            RowSpacing = 0;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var title = new Label { Text = "Bet Slip", FontAttributes = FontAttributes.Bold, VerticalTextAlignment = TextAlignment.Center };
            var clearAll = new Button { Text = "Clear all", AutomationId = "button_clear-all" };
            clearAll.Clicked += (sender, e) => SetClearAllConfirmationButtonVisibility(true);

            var confirm = new Button { Text = "Remove all picks", AutomationId = "button_clear-all-confirm" };
            confirm.Clicked += async (sender, e) =>
            {
                SetClearAllConfirmationButtonVisibility(false);
                await BettingApp.Instance.BetSlipState.RemoveAllPicks(RemoveAllPicksStrategy.FromClearAllButton);
            };
            var cancel = new Button { Text = "Cancel", AutomationId = "button_clear-all-cancel" };
            cancel.Clicked += (sender, e) => SetClearAllConfirmationButtonVisibility(false);
            _confirmation = new StackLayout { Orientation = StackOrientation.Horizontal, IsVisible = false, Children = { confirm, cancel } };

            Children.Add(title, 0, 0);
            var settings = new Button { Text = "Settings", AutomationId = "button_betslip-settings" };
            settings.Clicked += async (sender, e) => await BettingApp.Instance.BetSlipNavigator.OpenBetSlipSettingsPage();
            Children.Add(settings, 1, 0);
            Children.Add(clearAll, 2, 0);
            Children.Add(_confirmation, 0, 1);
            SetColumnSpan(_confirmation, 3);
        }

        public void SetClearAllConfirmationButtonVisibility(bool isVisible)
        {
            _confirmation.IsVisible = isVisible;
        }
    }
}
