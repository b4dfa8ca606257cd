/*
 * Poker table and tournament actions; values follow declaration order, starting with View at 0.
 */
namespace ALVITIA.Ident.Native.Authentication.Misc
{
    public enum PokerActions
    {
        View, Bet, Raise, Call, Check, Fold, LeaveTable, Reserve, Waitlist, ElectricTournamentRegistration, ElectricEnterNextRound, CashEnterNextRound, CashPerformRebuy, CashBuyIn, CashSetRebuyOptions
    }
}
