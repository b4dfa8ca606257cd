using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation.Components
{
    /// <summary>
    /// The players of a picker as a grid of cards, two to a row, one section per PlayerGroup;
    /// with showGroupHeaders each section starts with the group's name, which runs the group's
    /// CtaCommand (a team's row opens its team picker).
    /// </summary>
    public class PlayerGrid : CollectionView
    {
        public PlayerGrid(bool showGroupHeaders)
        {
            IsGrouped = true;
            ItemsLayout = new GridItemsLayout(2, ItemsLayoutOrientation.Vertical) { HorizontalItemSpacing = 8, VerticalItemSpacing = 8 };
            ItemTemplate = new DataTemplate(() =>
            {
                var card = new ContentView();
                card.BindingContextChanged += (sender, args) =>
                {
                    if (card.BindingContext is PlayerCardViewModel vm)
                    {
                        card.Content = vm.IsLoading ? new LoadingPlayerCard { BindingContext = vm } : new PlayerCard { BindingContext = vm };
                    }
                };
                return card;
            });

            if (showGroupHeaders)
            {
                GroupHeaderTemplate = new DataTemplate(() =>
                {
                    var header = new Xamarin.Forms.Label { Margin = new Thickness(0, 16, 0, 8) };
                    header.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(PlayerGroup.Name));
                    var open = new TapGestureRecognizer();
                    open.SetBinding(TapGestureRecognizer.CommandProperty, nameof(PlayerGroup.CtaCommand));
                    header.GestureRecognizers.Add(open);
                    return header;
                });
            }
        }

        public void ScrollToTop()
        {
            if (ItemsSource != null)
            {
                ScrollTo(0, 0, ScrollToPosition.Start, false);
            }
        }
    }
}
