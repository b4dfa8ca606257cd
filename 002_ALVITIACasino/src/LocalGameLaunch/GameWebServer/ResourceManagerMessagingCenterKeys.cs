namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    /// <summary>
    /// All of the keys related to subscribing and publishing messages via the MessagingCenter
    /// </summary>
    public enum ResourceManagerMessagingCenterKeys
    {
        /// <summary>
        /// Keys the resource manager uses to publish messages.
        /// </summary>
        LogError,
        HTMLCheck,
    }
}
