/*
 * A fixed set of named app storage keys. Each key is a static instance that wraps its string. The
 * private constructor means no other code can create keys, so callers choose one of these
 * instances and read its Key.
 */
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Ident.Native.Authentication.Misc
{
    public class  AppStorageSettingKey : IAppStorageSettingKey
    {
        /// <summary>
        /// Each Key string matches the name of its field.
        /// </summary>
        public static AppStorageSettingKey NotificationsRequestedWithSound = new AppStorageSettingKey("NotificationsRequestedWithSound");
        public static AppStorageSettingKey AuthCookie = new AppStorageSettingKey("AuthCookie");
        public static AppStorageSettingKey MiriLorEmployeeAccount = new AppStorageSettingKey("MiriLorEmployeeAccount");
        public static AppStorageSettingKey PromoCode = new AppStorageSettingKey("PromoCode");
        public static AppStorageSettingKey QuitVerification = new AppStorageSettingKey("QuitVerification");
        public static AppStorageSettingKey QuitRegistration = new AppStorageSettingKey("QuitRegistration");
        public static AppStorageSettingKey BiometricsFailure = new AppStorageSettingKey("BiometricsFailure");
        public static AppStorageSettingKey TimeOfBiometricsFailure = new AppStorageSettingKey("TimeOfBiometricsFailure");
        public static AppStorageSettingKey ShouldKickOffSecureDepositFlow = new AppStorageSettingKey("ShouldKickOffSecureDepositFlow");

        private AppStorageSettingKey(string key)
        {
            Key = key;
        }

        /// <summary>
        /// Set only by the constructor; the private setter keeps it fixed from outside the class.
        /// </summary>
        public string Key { get; private set; }
    }
}
