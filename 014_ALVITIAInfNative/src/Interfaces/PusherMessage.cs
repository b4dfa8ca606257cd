namespace ALVITIA.Inf.Native.Interfaces
{
    /// <summary>
    /// One message from a push channel: the channel it came on, its event name and its data as
    /// received (JSON text).
    /// </summary>
    public class PusherMessage
    {
        public string Channel { get; set; }

        public string Event { get; set; }

        public string Data { get; set; }
    }
}
