using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    /// <summary>
    /// The row of entry tiles above a live entry or a bracket: one tile per entry of the player, in
    /// a horizontal scroll view that the view model scrolls and reads the position of.
    /// </summary>
    public class ScrollingEntryGroupItemSelectorView : ContentView
    {
        private readonly ScrollView _scrollView;

        public ScrollingEntryGroupItemSelectorView()
        {
            // The template is set before the items source is bound, as the layout reads it when the
            // source arrives.
            var tiles = new EntryGroupItemSelectorLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                ItemTemplate = new DataTemplate(typeof(EntryGroupItemSelectorView))
            };
            tiles.SetBinding(EntryGroupItemSelectorLayout.ItemsSourceProperty, nameof(ScrollingEntryGroupItemSelectorViewModel.ItemsSelectorSourceEntries));

            _scrollView = new ScrollView
            {
                Orientation = ScrollOrientation.Horizontal,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                Content = tiles
            };
            Content = _scrollView;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is ScrollingEntryGroupItemSelectorViewModel viewModel)
            {
                viewModel.ScrollView = _scrollView;
            }
        }
    }
}
