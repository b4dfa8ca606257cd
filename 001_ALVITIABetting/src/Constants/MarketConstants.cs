/*
 * Literal strings for the over and under sides of a main market and for a disabled market.
 */
namespace ALVITIA.Betting.Constants
{
    public class MarketConstants
    {
        public const string MAIN_MARKET_OVER_STRING = "Over";
        public const string MAIN_MARKET_UNDER_STRING = "Under";
        public const string MARKET_DISABLED_STRING = "Disabled";
    }
}
