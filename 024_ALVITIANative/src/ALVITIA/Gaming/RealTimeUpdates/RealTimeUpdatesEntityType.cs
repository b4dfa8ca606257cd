namespace ALVITIA.Gaming.RealTimeUpdates
{
    /// <summary>
    /// The kind of entity a live update refers to. Values are implicit, Markets 0 through PrePacks
    /// 3, so inserting a member renumbers those after it.
    /// </summary>
    public enum RealTimeUpdatesEntityType
    {
        /// <summary>
        /// Sports markets change.
        /// </summary>
        Markets,

        /// <summary>
        /// Sport event changes.
        /// </summary>
        Events,

        /// <summary>
        /// All changes.
        /// </summary>
        All,

        /// <summary>
        /// Special betting offers.
        /// </summary>
        PrePacks,

        /// <summary>
        /// Events with their markets in one channel.
        /// </summary>
        EventsAndMarkets,

        // The single-entity names that the socket clients and another version of the channels use.
        EventGroup,
        Event,
        Market,
        Prepack,
        Selection
    }
}
