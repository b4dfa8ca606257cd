using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Placeholder shown while a list of markets loads: a header bar and three market rows, each
    /// a name bar beside two odds buttons, all pulsing LoadingBoxes. ReloadAnimations restarts the
    /// pulse (it stops while the skeleton is not visible).
    /// </summary>
    public class MarketListSkeleton : StackLayout
    {
        private const int RowCount = 3;

        private readonly List<LoadingBox> _boxes = new List<LoadingBox>();

        public MarketListSkeleton()
        {
            Spacing = 12;
            Padding = new Thickness(16, 12);

            Children.Add(Box(new LoadingBox(700, 4) { HeightRequest = 16, WidthRequest = 140, HorizontalOptions = LayoutOptions.Start }));

            for (var row = 0; row < RowCount; row++)
            {
                var grid = new Grid
                {
                    ColumnSpacing = 8,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = 72 },
                        new ColumnDefinition { Width = 72 }
                    },
                    HeightRequest = 44
                };

                grid.Children.Add(Box(new LoadingBox(700, 4) { HeightRequest = 14, VerticalOptions = LayoutOptions.Center }), 0, 0);
                grid.Children.Add(Box(new LoadingBox(800, 4)), 1, 0);
                grid.Children.Add(Box(new LoadingBox(800, 4)), 2, 0);
                Children.Add(grid);
            }
        }

        public void ReloadAnimations()
        {
            foreach (var box in _boxes)
            {
                box.StartLoadingAnimation(300);
            }
        }

        private LoadingBox Box(LoadingBox box)
        {
            _boxes.Add(box);
            return box;
        }
    }
}
