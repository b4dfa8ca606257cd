namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// The bet offer type ids (an offer's BetOfferTypeId) the quick parlay orders its game line
    /// tabs by; the game lines builder lays out 1 and 2 as team rows and 6 as over/under rows.
    /// </summary>
    public enum OfferTypes
    {
        Handicap = 1,
        Moneyline = 2,
        OverUnder = 6,
    }
}
