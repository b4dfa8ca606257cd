/*
 * A dash used as the default text for normal odds.
 */
namespace ALVITIA.Betting.Constants
{
    public class OddsConstants
    {
        public const string DEFAULT_NORMAL_ODDS_VALUE = "-";
    }
}
