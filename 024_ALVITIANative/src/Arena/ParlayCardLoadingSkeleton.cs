using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Placeholder shown while a parlay card loads: a title bar, three leg rows (a name bar beside
    /// its odds) and the button bar at the foot, all pulsing LoadingBoxes on a rounded card.
    /// </summary>
    public class ParlayCardLoadingSkeleton : Frame
    {
        private const int LegCount = 3;

        public ParlayCardLoadingSkeleton()
        {
            HasShadow = false;
            CornerRadius = 8;
            Padding = new Thickness(16, 12);
            Margin = new Thickness(16, 8);
            BackgroundColor = ArenaColors.Get(ColorName.Grey, 900);

            var stack = new StackLayout { Spacing = 12 };
            stack.Children.Add(new LoadingBox(700, 4) { HeightRequest = 16, WidthRequest = 160, HorizontalOptions = LayoutOptions.Start });

            for (var leg = 0; leg < LegCount; leg++)
            {
                var grid = new Grid
                {
                    ColumnSpacing = 8,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = 48 }
                    },
                    HeightRequest = 20
                };
                grid.Children.Add(new LoadingBox(700, 4) { HeightRequest = 12, VerticalOptions = LayoutOptions.Center }, 0, 0);
                grid.Children.Add(new LoadingBox(700, 4) { HeightRequest = 12, VerticalOptions = LayoutOptions.Center }, 1, 0);
                stack.Children.Add(grid);
            }

            stack.Children.Add(new LoadingBox(800, 4) { HeightRequest = 36 });
            Content = stack;
        }
    }
}
