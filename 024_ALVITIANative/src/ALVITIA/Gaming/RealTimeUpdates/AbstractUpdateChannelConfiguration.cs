namespace ALVITIA.Gaming.RealTimeUpdates
{
    /// <summary>
    /// One live-update channel: what kind of entity it carries, for which display group (sport),
    /// its key (one subscription per key), the query that selects its entities, the markets to
    /// include with them, and the path the channel is opened at. Whether the current state is
    /// sent first (InitialData) and the league it belongs to are set by the subscriber.
    /// </summary>
    public abstract class AbstractUpdateChannelConfiguration
    {
        protected AbstractUpdateChannelConfiguration(RealTimeUpdatesEntityType entityType, string displayGroupId)
        {
            EntityType = entityType;
            DisplayGroupId = displayGroupId;
        }

        public RealTimeUpdatesEntityType EntityType { get; }

        public string DisplayGroupId { get; }

        public abstract string ChannelKey { get; set; }

        public abstract string QueryString { get; init; }

        public abstract string IncludeMarkets { get; init; }

        public string ChannelPath { get; protected set; }

        public bool InitialData { get; set; }

        public string LeagueId { get; set; }

        public override string ToString() => ChannelKey;
    }
}
