namespace ALVITIA.Gaming.RealTimeUpdates
{
    /// <summary>
    /// One real-time updates channel: which entities it carries, the league display group it
    /// belongs to, the key it is registered under and the path the socket subscribes to. Each
    /// kind of channel builds its query, markets filter, key and path in its constructor.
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

        public abstract string QueryString { get; init; }

        public abstract string IncludeMarkets { get; init; }

        public abstract string ChannelKey { get; set; }

        public string ChannelPath { get; set; }

        /// <summary>
        /// Whether the current state is sent when the subscription starts.
        /// </summary>
        public bool InitialData { get; set; }

        public string LeagueId { get; set; }
    }
}
