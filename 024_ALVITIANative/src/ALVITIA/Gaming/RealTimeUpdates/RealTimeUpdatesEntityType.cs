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
        PrePacks
    }
}
