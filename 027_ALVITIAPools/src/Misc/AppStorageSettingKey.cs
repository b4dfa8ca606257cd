/*
 * Typed keys for app storage settings; the private constructor limits instances to the static
 * fields below, each carrying its own name as the Key string.
 */
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Pools.Misc
{
    public class AppStorageSettingKey: IAppStorageSettingKey 
    {
        public string Key { get; private set; }

        private AppStorageSettingKey (string key)
        {
            Key = key;
        }

        public static AppStorageSettingKey PoolsOnboardingBannerDismissed = new AppStorageSettingKey("PoolsOnboardingBannerDismissed");
        public static AppStorageSettingKey PoolsBannerDismissed = new AppStorageSettingKey("PoolsBannerDismissed");
    }
}
