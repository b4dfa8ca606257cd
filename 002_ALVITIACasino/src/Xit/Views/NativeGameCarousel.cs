/*
 * View with no content of its own; it only sets a height request of 172 on tablets and 141
 * otherwise.
 */
using ALVITIA.Native;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Casino.Xit.Views
{
    public class NativeGameCarousel : View
    {
        public NativeGameCarousel() 
        {
            HeightRequest = DeviceUtil.IsTablet ? 172 : 141;
        }
    }
}
