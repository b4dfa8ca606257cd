using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Pages;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Casino.Android.Xit
{
    public class XitRolloverBonusNavigationProvider : Java.Lang.Object, IRolloverBonusNavigationProvider
    {
        private IGamingNavigationContext _gamingNavigationContext;

        public XitRolloverBonusNavigationProvider(IGamingNavigationContext gamingNavigationContext)
        {
            _gamingNavigationContext = gamingNavigationContext;
        }

        public void InfoButtonClicked()
        {
            // Opens the casino promotions deeplink using the brand-specific scheme.
            _gamingNavigationContext.OpenDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/promos/casino", true, true, "", null);
        }
    }
}
