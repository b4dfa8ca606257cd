namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// The rendering style id carried by a pool or pick set display (PickSetRenderingStyleType
    /// converts it).
    /// </summary>
    public enum DKPoolsPickSetRenderingStyle
    {
        UNKNOWN = 0,
        GameWinners = 1,
        Spreads = 2,
    }
}
