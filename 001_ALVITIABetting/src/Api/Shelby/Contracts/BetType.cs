/*
 * Bet kinds; Unknown is 0, the value an unset field takes.
 */
namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    public enum BetType
    {
        Unknown,
        Single,
        Parlay,
        RoundRobin,
        YourBet,
        ProgressiveParlay
    }
}
