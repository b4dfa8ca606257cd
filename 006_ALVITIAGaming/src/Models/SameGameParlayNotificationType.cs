namespace ALVITIA.Gaming.Models
{
    /// <summary>
    /// The kind of notification a same game parlay web view asks the app to show.
    /// </summary>
    public enum SameGameParlayNotificationType
    {
        Info,
        Success,
        Warning,
        Error
    }
}
