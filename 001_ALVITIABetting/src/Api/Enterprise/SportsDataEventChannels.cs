namespace ALVITIA.Betting.Api.Enterprise
{
    /// <summary>
    /// Names of the push channels the sports data service sends market updates on: one for a
    /// market's prices and selections, one for whether it is open or suspended.
    /// </summary>
    public static class SportsDataEventChannels
    {
        public static string GetMarketChangeChannel(string marketId) => "market-" + marketId;

        public static string GetMarketAvailabilityChannel(string marketId) => "market-availability-" + marketId;
    }
}
