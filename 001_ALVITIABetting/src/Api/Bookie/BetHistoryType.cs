namespace ALVITIA.Betting.Api.Bookie
{
    public enum BetHistoryType
    {
        all,
        favorite,
        /// <summary>
        /// Open bets that are confirmed but not yet settled.
        /// </summary>
        unsettled, // OPEN, confirmed bets that have not been settled yet on KambiBets...yes in sb api you can CashOut in "pending" state, but not in api states ugh
        /// <summary>
        /// Covers several open-bet states, as listed here.
        /// </summary>
        cashout,   // Synonymous with open in KambiBets, PENDING/VOIDED, OPEN, PARTIALLY_USED, IMMEDIATE_CASHOUT, CASHOUT_IN_PROGRESS, CASHOUT
        settled,
        won,       // WON
        lost       // LOST
    }
}
