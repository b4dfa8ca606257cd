using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ProductConfig.Utilities
{
    /// <summary>
    /// Stores which developer (ODI) environment overrides the configured one; null clears it.
    /// </summary>
    public static class OdiOverrideHelper
    {
        public static void SetOdiOverride(string odiName, IAppStorage appStorage)
        {
            if (odiName == null)
            {
                appStorage.RemoveSetting(ProductConfigAppStorageSettingKey.OdiOverride);
            }
            else
            {
                appStorage.SetSetting(ProductConfigAppStorageSettingKey.OdiOverride, odiName);
            }
        }
    }
}
