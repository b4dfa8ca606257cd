using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// One pick's row inside an action-required card: the pick's line on the left and its odds on
    /// the right, read from the pick's view model (UpdatablePickInfoViewModel or
    /// NewOfferPickInfoViewModel).
    /// </summary>
    public class ParlayOutcomeSlipOddsView : Grid
    {
        public ParlayOutcomeSlipOddsView()
        {
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var line = new Label { LineBreakMode = LineBreakMode.TailTruncation };
            line.SetBinding(Label.TextProperty, "SlipLine.OutcomeLabel");
            var odds = new Label { HorizontalTextAlignment = TextAlignment.End };
            odds.SetBinding(Label.TextProperty, "SlipOdds.OddsToDisplay");

            Children.Add(line, 0, 0);
            Children.Add(odds, 1, 0);
        }
    }
}
