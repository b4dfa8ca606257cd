using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// A same game parlay inside a receipt or an action-required card (bound to an
    /// SGPReceiptItemViewModel): the event and the parlay's odds, then one row per pick. An
    /// indented item sits inside a parlay or round robin.
    /// </summary>
    public class SGPReceiptItemView : StackLayout
    {
        public SGPReceiptItemView(bool isIndented)
        {
            Spacing = 4;
            Margin = new Thickness(isIndented ? 16 : 0, 0, 0, 0);

            var header = new Grid();
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var eventName = new Label { FontAttributes = FontAttributes.Bold };
            eventName.SetBinding(Label.TextProperty, nameof(SGPReceiptItemViewModel.EventName));
            var odds = new Label { HorizontalTextAlignment = TextAlignment.End };
            odds.SetBinding(Label.TextProperty, nameof(SGPReceiptItemViewModel.DisplayOdds));
            header.Children.Add(eventName, 0, 0);
            header.Children.Add(odds, 1, 0);
            Children.Add(header);

            Children.Add(PickList(nameof(SGPReceiptItemViewModel.Picks)));
        }

        /// <summary>A same game parlay's picks (SGPPickInfoViewModels under the path), one row each.</summary>
        internal static StackLayout PickList(string path)
        {
            var picks = new StackLayout { Spacing = 2 };
            BindableLayout.SetItemTemplate(picks, new DataTemplate(() =>
            {
                var pick = new Label();
                pick.SetBinding(Label.TextProperty, nameof(SGPPickInfoViewModel.OfferName));
                return pick;
            }));
            picks.SetBinding(BindableLayout.ItemsSourceProperty, path);
            return picks;
        }
    }
}
