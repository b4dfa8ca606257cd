namespace ALVITIA.Betting.Misc
{
    /// <summary>
    /// An enum that specifies the different odds types that can be rendered in the UI
    /// </summary>
    public enum OddsType
    {
        /// <summary>
        /// American odds expresses odds using formats like -110, +200, etc
        /// </summary>
        AmericanOdds = 0,

        /// <summary>
        /// Fractional odds expresses odds using formats like 7/2, 5/1, etc
        /// </summary>
        FractionalOdds = 2,

        /// <summary>
        /// Decimal odds expresses odds using formats like 1.89, 2.0, 12.45, etc
        /// </summary>
        DecimalOdds = 1,

        American = AmericanOdds, AMER = AmericanOdds,
    }
}
