/*
 * String statuses for cash out operations. Using nameof makes each value equal its own name, so
 * Accepted is "Accepted", and == compares them case-sensitively.
 */
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public static class CashOutOperationStatus
    {
        public const string Accepted = nameof(Accepted);
        public const string Declined = nameof(Declined);
        public const string LiveDelay = nameof(LiveDelay);
        public const string TraderDelay = nameof(TraderDelay);
        public const string NewOffer = nameof(NewOffer);
    }
}
