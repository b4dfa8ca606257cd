/*
 * Image preset as a 14 by 14 icon, centered and expanding on both axes, filling its box with
 * AspectFill and loading the MustHitByJackpotIcon image by name.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views.Casino
{
    public class MustHitByJackpotIcon : Image
    {
        public MustHitByJackpotIcon()
        {
            HeightRequest = 14;
            WidthRequest = 14;
            HorizontalOptions = LayoutOptions.CenterAndExpand;
            VerticalOptions = LayoutOptions.CenterAndExpand;
            Aspect = Aspect.AspectFill;
            Source = "MustHitByJackpotIcon";
        }
    }
}
