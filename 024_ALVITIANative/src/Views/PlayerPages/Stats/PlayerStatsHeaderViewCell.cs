using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.PlayerPages.Statistics;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Stats
{
    /// <summary>
    /// The header over a player's statistics (an IPlayerStatsHeaderViewModel): the league and
    /// season they are for. Written from the player page's template selector, beside
    /// PlayerStatsViewCell.
    /// </summary>
    public class PlayerStatsHeaderViewCell : ViewCell
    {
        public PlayerStatsHeaderViewCell()
        {
            var description = new Xamarin.Forms.Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small, true),
                TextColor = ArenaColors.Get(ColorName.Text),
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(16, 12, 16, 4)
            };
            description.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(IPlayerStatsHeaderViewModel.CurrentLeagueDescription));
            View = description;
        }
    }
}
