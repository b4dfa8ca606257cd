using ALVITIA.Native.Api.Scout.Contracts.Statistics;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Stats
{
    /// <summary>
    /// One row of a player's statistics (a Statistic): its name on the left, its value on the
    /// right, over a thin divider.
    /// </summary>
    public class PlayerStatsViewCell : ViewCell
    {
        public PlayerStatsViewCell()
        {
            var name = new Xamarin.Forms.Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small),
                TextColor = ArenaColors.Get(ColorName.Text),
                VerticalOptions = LayoutOptions.Center
            };
            name.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(Statistic.Name));

            var value = new Xamarin.Forms.Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small, true),
                TextColor = ArenaColors.Get(ColorName.Text),
                HorizontalTextAlignment = TextAlignment.End,
                VerticalOptions = LayoutOptions.Center
            };
            value.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(Statistic.Value));

            var grid = new Grid
            {
                ColumnSpacing = 8,
                RowSpacing = 0,
                ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Auto } },
                RowDefinitions = { new RowDefinition { Height = GridLength.Star }, new RowDefinition { Height = 1 } }
            };
            grid.Children.Add(name, 0, 0);
            grid.Children.Add(value, 1, 0);
            grid.Children.Add(new BoxView { Color = ArenaColors.Get(ColorName.Background, 800) }, 0, 2, 1, 2);
            View = grid;
        }
    }
}
