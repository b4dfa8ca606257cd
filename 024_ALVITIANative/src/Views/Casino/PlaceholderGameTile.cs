/*
 * Flat grey frame with the theme's corner radius and no padding or margin. Its height request
 * follows its own width request through a self binding, so it stays square whenever a width
 * request is set.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.Casino
{
    public class PlaceholderGameTile : Frame
    {
        public PlaceholderGameTile()
        {
            BackgroundColor = ArenaColors.Get(ColorName.Grey, 900);
            HasShadow = false;
            
            CornerRadius = App.Theme.DefaultCornerRadius;
            Padding = 0;
            Margin = 0;

            SetBinding(HeightRequestProperty, new Binding(nameof(WidthRequest), source: this));
        }
    }
}
