/*
 * Category a bonus belongs to, from wagering kinds to boosts and free bets.
 */
namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public enum BonusGroup
    {
        sportsWagering,
        casinoWagering,
        freeBet,
        freeSpins,
        giftInKind,
        betBoost,
        earlyWin,
        qualifyingBet
    }
}
