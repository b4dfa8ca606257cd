namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// The state of an event or pick set (EventStatusType converts it from the status text).
    /// </summary>
    public enum DKPoolsEventStatus
    {
        Upcoming,
        InProgress,
        Final,
    }
}
