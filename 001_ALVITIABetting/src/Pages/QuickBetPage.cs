using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    /// <summary>
    /// The popup that shows the slip's single bet on its own.
    /// </summary>
    public class QuickBetPage : PopupPage
    {
        public QuickBetPage(SlipSingleBetContainerViewModel bet)
        {
            var outcome = bet?.GetSlipSingle()?.SelectedOutcomeModel;
            var close = new Button { AutomationId = "quick-bet-close", Text = "Close" };
            close.Clicked += async (sender, args) => await PopupNavigation.Instance.PopAsync();
            Content = new StackLayout
            {
                Children =
                {
                    new Label { AutomationId = "quick-bet-outcome", Text = outcome?.OutcomeLabel },
                    new Label { AutomationId = "quick-bet-event", Text = outcome?.EventName },
                    new Label { AutomationId = "quick-bet-odds", Text = outcome?.Odds },
                    close,
                },
            };
        }
    }
}
