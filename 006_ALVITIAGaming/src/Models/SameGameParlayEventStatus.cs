namespace ALVITIA.Gaming.Models
{
    /// <summary>
    /// The state of the event a same game parlay web view has loaded, as its load-event message
    /// reports it: not started, in play, or over.
    /// </summary>
    public enum SameGameParlayEventStatus
    {
        Pregame,
        Live,
        Ended
    }
}
