/*
 * Empty view that only sets its height request: 172 on tablets and 141 on other devices.
 */
using ALVITIA.Native;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Casino.Xit.Views
{
    public class NativeRecentlyPlayedCarouselView : View
    {
        public NativeRecentlyPlayedCarouselView() 
        {
            HeightRequest = DeviceUtil.IsTablet ? 172: 141;
        }
    }
}
