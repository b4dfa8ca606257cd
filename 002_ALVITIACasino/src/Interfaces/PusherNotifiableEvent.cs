namespace ALVITIA.Casino.Interfaces
{
    /// <summary>
    /// The PusherNotifiableEvent class which every event in PusherNotifiableEvent is derived from
    /// </summary>
    public class PusherNotifiableEvent
    {
    }
}
