using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// One row of the parlay boost ladder: the number of picks and the boost it earns; the bet's
    /// own row is bold and an ineligible row is dimmed.
    /// </summary>
    public class ParlayBoostLadderRowView : Grid
    {
        public ParlayBoostLadderRowView(ParlayBoostLadderRowViewModel row)
        {
            BindingContext = row;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var attributes = row.IsBoostRow ? FontAttributes.Bold : FontAttributes.None;
            Children.Add(new Label { Text = row.PicksText, FontAttributes = attributes }, 0, 0);
            Children.Add(new Label { Text = row.BoostPercentageText, FontAttributes = attributes }, 1, 0);
            Opacity = row.IsIneligibleRow ? 0.5 : 1;
        }
    }
}
