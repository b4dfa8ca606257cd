using Xamarin.Forms;

namespace ALVITIA.Native.Arena.Loading.PrePack
{
    /// <summary>
    /// Placeholder shown while the same game parlay pre-packs load: a row of filter pills and,
    /// below it, pre-pack event cards, all pulsing LoadingBoxes. The cards follow the
    /// ArePrePackEventCardsVisible of the binding context, or UpdateEventCardVisibility.
    /// </summary>
    public class PrePackFiltersLoadingAnimationView : StackLayout
    {
        private const int PillCount = 4;
        private const int CardCount = 2;

        private readonly StackLayout _eventCards;

        public PrePackFiltersLoadingAnimationView()
        {
            Spacing = 12;
            Padding = new Thickness(16, 12);

            var pills = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 8 };
            for (var pill = 0; pill < PillCount; pill++)
            {
                pills.Children.Add(new LoadingBox(700, 16) { HeightRequest = 32, WidthRequest = 88 });
            }
            Children.Add(pills);

            _eventCards = new StackLayout { Spacing = 12, IsVisible = false };
            for (var card = 0; card < CardCount; card++)
            {
                _eventCards.Children.Add(new LoadingBox(800, 8) { HeightRequest = 120 });
            }
            _eventCards.SetBinding(IsVisibleProperty, nameof(PrePackFiltersLoadingAnimationViewModel.ArePrePackEventCardsVisible));
            Children.Add(_eventCards);
        }

        public void UpdateEventCardVisibility(bool areEventCardsVisible)
        {
            _eventCards.IsVisible = areEventCardsVisible;
        }
    }
}
