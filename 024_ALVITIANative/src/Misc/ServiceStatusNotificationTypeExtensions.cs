namespace ALVITIA.Native.Misc
{
    /// <summary>
    /// The file-name prefix of each product's service status notice (cs-notification-v2.json,
    /// pkr-notification-v2.json).
    /// </summary>
    public static class ServiceStatusNotificationTypeExtensions
    {
        public static string GetPathName(this ServiceStatusNotificationType type)
        {
            switch (type)
            {
                case ServiceStatusNotificationType.Casino:
                    return "cs";
                case ServiceStatusNotificationType.Poker:
                    return "pkr";
                default:
                    return type.ToString().ToLowerInvariant();
            }
        }
    }
}
