namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// The sport of a pool, by its event category id (DKPoolsSportingEventType converts it).
    /// </summary>
    public enum DKPoolsSportingEvent
    {
        UNKNOWN = 0,
        NFL = 1,
        NBA = 2,
        NHL = 3,
        CFB = 4,
        CBB = 5,
        MLB = 6,
        TENNIS = 7,
        GOLF = 8,
        SOCCER = 9,
        BOXING = 10,
        MMA = 11,
        NASCAR = 12,
        MISC = 13,
        OLYMPICS = 14,
        WRESTLING = 15,
        NOVELTY = 16,
    }
}
