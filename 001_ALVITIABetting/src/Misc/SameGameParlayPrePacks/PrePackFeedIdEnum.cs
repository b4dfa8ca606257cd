namespace ALVITIA.Betting.Misc.SameGameParlayPrePacks
{
    /// <summary>
    /// The numeric values are explicit. Keep them stable if they are stored or sent to other
    /// services.
    /// </summary>
    public enum PrePackFeedIdEnum
    {
        /// <summary>
        /// We had a contract with Sportcast and so we needed to filter out invalid markets that are relative to the sport event.
        /// </summary>
        SportcastOdds = 0,

        /// <summary>
        /// Internal math that creates an SGP filtering valid markets.
        /// </summary>
        InternalMathFeed = 1
    }
}
