using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.News
{
    /// <summary>
    /// Placeholder shown while a player's news loads: three news items, each a headline of two
    /// bars over a date bar and a body of three lines, all pulsing LoadingBoxes.
    /// </summary>
    public class PlayerNewsSkeleton : StackLayout
    {
        private const int ItemCount = 3;

        public PlayerNewsSkeleton()
        {
            Spacing = 24;

            for (var item = 0; item < ItemCount; item++)
            {
                Children.Add(new StackLayout
                {
                    Spacing = 8,
                    Children =
                    {
                        new LoadingBox(700, 4) { HeightRequest = 18 },
                        new LoadingBox(700, 4) { HeightRequest = 18, WidthRequest = 220, HorizontalOptions = LayoutOptions.Start },
                        new LoadingBox(800, 4) { HeightRequest = 12, WidthRequest = 96, HorizontalOptions = LayoutOptions.Start },
                        new LoadingBox(800, 4) { HeightRequest = 12 },
                        new LoadingBox(800, 4) { HeightRequest = 12 },
                        new LoadingBox(800, 4) { HeightRequest = 12, WidthRequest = 160, HorizontalOptions = LayoutOptions.Start },
                    }
                });
            }
        }
    }
}
