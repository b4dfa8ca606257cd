using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A horizontal row of offer cards: the binding context's CarouselCards, each laid out by its
    /// OfferCardTemplateSelector; the leading and trailing spacers show when
    /// IsCarouselCardsHeaderAndFooterVisible is set.
    /// </summary>
    public class CarouselCardsView : ContentView
    {
        private const double CardHeight = 180;
        private const double Spacing = 8;
        private const double EdgeSpacing = 16;

        public CarouselCardsView()
        {
            var header = new BoxView { WidthRequest = EdgeSpacing, Color = Color.Transparent };
            var footer = new BoxView { WidthRequest = EdgeSpacing, Color = Color.Transparent };
            header.SetBinding(IsVisibleProperty, "IsCarouselCardsHeaderAndFooterVisible");
            footer.SetBinding(IsVisibleProperty, "IsCarouselCardsHeaderAndFooterVisible");

            var cards = new CollectionView
            {
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal) { ItemSpacing = Spacing },
                ItemSizingStrategy = ItemSizingStrategy.MeasureFirstItem,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                HeightRequest = CardHeight,
                Header = header,
                Footer = footer,
                AutomationId = "CollectionView-carousel-cards"
            };
            cards.SetBinding(ItemsView.ItemsSourceProperty, "CarouselCards");
            cards.SetBinding(ItemsView.ItemTemplateProperty, "OfferCardTemplateSelector");

            Content = cards;
        }
    }
}
