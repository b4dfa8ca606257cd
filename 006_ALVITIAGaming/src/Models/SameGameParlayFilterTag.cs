namespace ALVITIA.Gaming.Models
{
    /// <summary>
    /// The market tag a same game parlay view filters on: the sportsbook's own same game parlay
    /// markets or the Sportcast bet builder's.
    /// </summary>
    public enum SameGameParlayFilterTag
    {
        SGP,
        SportcastBetBuilder
    }
}
