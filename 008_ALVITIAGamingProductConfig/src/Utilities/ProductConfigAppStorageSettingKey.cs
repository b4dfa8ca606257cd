/*
 * Defines a fixed set of named storage keys, each a static field wrapping the string that
 * identifies one stored setting, usable wherever an IAppStorageSettingKey is expected.
 */
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ProductConfig.Utilities
{
    public class ProductConfigAppStorageSettingKey : IAppStorageSettingKey
    {
        public string Key { get; private set; }
        /// <summary>
        /// Private, so no other code can create keys, and the only instances are the static fields
        /// declared here.
        /// </summary>
        private ProductConfigAppStorageSettingKey(string key) { Key = key; }

        /// <summary>
        /// Each field's string matches its field name, and that string, exposed through Key, is
        /// what the storage interface sees.
        /// </summary>
        public static ProductConfigAppStorageSettingKey ProductConfig = new ProductConfigAppStorageSettingKey("ProductConfig");
        public static ProductConfigAppStorageSettingKey SiteExperienceOverride = new ProductConfigAppStorageSettingKey("SiteExperienceOverride");
        public static ProductConfigAppStorageSettingKey OdiOverride = new ProductConfigAppStorageSettingKey("OdiOverride");
        public static ProductConfigAppStorageSettingKey LastLoginDateTime = new ProductConfigAppStorageSettingKey("LastLoginDateTime");
        public static ProductConfigAppStorageSettingKey SoftlyLoggedOutEnum = new ProductConfigAppStorageSettingKey("SoftlyLoggedOutEnum");
        public static ProductConfigAppStorageSettingKey LastFullLoginDateTime = new ProductConfigAppStorageSettingKey("LastFullLoginDateTime");
        public static ProductConfigAppStorageSettingKey BiometricsEnabled = new ProductConfigAppStorageSettingKey("BiometricsEnabled");
        public static ProductConfigAppStorageSettingKey SiteExperience = new ProductConfigAppStorageSettingKey("SiteExperience");
    }
}
