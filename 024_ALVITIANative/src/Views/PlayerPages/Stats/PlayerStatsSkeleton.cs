using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Stats
{
    /// <summary>
    /// Placeholder shown while a player's statistics load: a title bar over rows of a stat name
    /// bar beside a value bar, all pulsing LoadingBoxes.
    /// </summary>
    public class PlayerStatsSkeleton : StackLayout
    {
        private const int RowCount = 6;

        public PlayerStatsSkeleton()
        {
            Spacing = 16;

            Children.Add(new LoadingBox(700, 4) { HeightRequest = 18, WidthRequest = 140, HorizontalOptions = LayoutOptions.Start });

            for (var row = 0; row < RowCount; row++)
            {
                var grid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = 56 }
                    },
                    HeightRequest = 14
                };

                grid.Children.Add(new LoadingBox(800, 4) { WidthRequest = 160, HorizontalOptions = LayoutOptions.Start }, 0, 0);
                grid.Children.Add(new LoadingBox(800, 4), 1, 0);
                Children.Add(grid);
            }
        }
    }
}
