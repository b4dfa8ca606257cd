/*
 * Kinds of score info: additional, current or other.
 */
namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
    public enum ScoreInfoType
    {
        Additional,
        Current,
        Other
    }
}
