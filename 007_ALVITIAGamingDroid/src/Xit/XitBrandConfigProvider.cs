/*
 * Exposes brand settings to the native casino module by reading each value from BrandConfigUtility
 * every time a property is read, with nothing cached here.
 */
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Native.Utilities;
using Java.Lang;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitBrandConfigProvider : Object, IBrandConfigProvider
    {
        public string Operator => BrandConfigUtility.GetOperator();

        public string DeeplinkPath => BrandConfigUtility.GetDeeplinkFormat();

        public string AppId => BrandConfigUtility.GetAppId();

        public bool IsLoyaltySupported => BrandConfigUtility.IsLoyaltySupported();
    }
}
