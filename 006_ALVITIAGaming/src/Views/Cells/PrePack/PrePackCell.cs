using ALVITIA.Gaming.Models.Interfaces;
using ALVITIA.Gaming.ViewModels.PrePack;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.Cells.PrePack
{
    /// <summary>
    /// A pre-pack (a ready-made same game parlay) row of a PrePackCellViewModel: its picks, each
    /// the outcome over its offer, beside the bet button that puts them all on the slip (the view
    /// model's OddsChange). Written from the template selectors that list it.
    /// </summary>
    public class PrePackCell : ViewCell
    {
        public PrePackCell()
        {
            var picks = new StackLayout { Spacing = 4, VerticalOptions = LayoutOptions.Center };
            BindableLayout.SetItemTemplate(picks, new DataTemplate(() =>
            {
                var outcome = new Label { FontSize = 14, FontAttributes = FontAttributes.Bold };
                outcome.SetBinding(Label.TextProperty, nameof(IParlayPrePack.OutcomeLabel));
                var offer = new Label { FontSize = 12 };
                offer.SetBinding(Label.TextProperty, nameof(IParlayPrePack.OfferName));
                return new StackLayout { Spacing = 0, Children = { outcome, offer } };
            }));
            picks.SetBinding(BindableLayout.ItemsSourceProperty, nameof(PrePackCellViewModel.Slips));

            var button = new BaseBetButton { WidthRequest = 80, VerticalOptions = LayoutOptions.Center };
            button.SetBinding(BindableObject.BindingContextProperty, nameof(PrePackCellViewModel.OddsChange));

            var grid = new Grid
            {
                Padding = new Thickness(16, 8),
                ColumnSpacing = 8,
                ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Auto } }
            };
            grid.Children.Add(picks, 0, 0);
            grid.Children.Add(button, 1, 0);
            View = grid;
        }
    }
}
