/*
 * Wraps caller-supplied channel settings as a configuration without checking or deriving anything.
 * The display group passed to the base is always null.
 */
using System;

namespace ALVITIA.Gaming.RealTimeUpdates
{
    public sealed class GenericChannelConfiguration : AbstractUpdateChannelConfiguration
    {
        public override string QueryString { get; init; }
        public override string IncludeMarkets { get; init; }

        #region - Core Channel Properties - 
        public override string ChannelKey { get; set ; }
        #endregion

        public Action<string> CustomDataHandler { get; set; }

        /// <summary>
        /// Every value is copied as given, so a null or empty key or path is kept rather than
        /// rejected.
        /// </summary>
        public GenericChannelConfiguration(RealTimeUpdatesEntityType entityType, string channelKey, string queryString, string includeMarkets, string channelPath, bool initialData, string leagueId, Action<string> customDataHandler) : base(entityType, null)
        {
            ChannelKey = channelKey;
            QueryString = queryString;
            IncludeMarkets = includeMarkets;
            ChannelPath = channelPath;
            CustomDataHandler = customDataHandler;
            // InitialData and LeagueId are set on inherited properties, which the other
            // configurations leave at their defaults.
            InitialData = initialData;
            LeagueId = leagueId;
        }
    }
}
