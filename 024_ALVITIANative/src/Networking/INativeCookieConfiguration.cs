namespace ALVITIA.Gaming.Networking
{
    /// <summary>
    /// The app's identifiers written into the native cookie, given by each platform.
    /// </summary>
    public interface INativeCookieConfiguration
    {
        string AppId { get; }
        string AppName { get; }
    }
}
