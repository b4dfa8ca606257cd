using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A list cell around a <see cref="GamesCarouselView"/> (its binding context an
    /// IGamesCarouselViewModel), as tall as the carousel measures itself.
    /// </summary>
    public class GamesCarouselViewCell : ViewCell
    {
        public GamesCarouselViewCell()
        {
            var carousel = new GamesCarouselView(96, 140, 8, 16, 16, 16)
            {
                Margin = new Thickness(0, 0, 0, DeviceUtil.IsTablet ? 24 : 16)
            };

            View = carousel;
            Height = carousel.GetViewHeight();
        }
    }
}
