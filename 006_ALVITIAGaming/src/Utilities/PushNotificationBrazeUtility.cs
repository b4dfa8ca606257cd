namespace ALVITIA.Gaming.Utilities
{
    public static class PushNotificationBrazeUtility
    {
        /// <summary>
        /// static property to enable code to quickly find if application was initialized with a non default
        /// Push Notification Configuration
        /// </summary>
        public static bool DidOpenWithPushNotification { get; set; } = false;
        /// <summary>
        /// static property to enable code to quickly find if notification parsed from push is non-null
        /// </summary>
        public static string NotificationValue { get; set; } = "";

        /// <summary>
        /// Resets both values to their defaults, so later reads treat the launch as not opened from
        /// a push.
        /// </summary>
        public static void ClearStoredPushNotificationInfo()
        {
            DidOpenWithPushNotification = false;
            NotificationValue = "";
        }
    }
}
