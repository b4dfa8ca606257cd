using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2
{
    /// <summary>
    /// Groups the settlement statuses of bets, legs and combinations: still open (not settled),
    /// won (in full or in part), lost (in full or in part), voided, cashed out and
    /// settled under a dead heat.
    /// </summary>
    public static class BetStatusExtension
    {
        public static bool IsOpen(this BetStatus status)
        {
            switch (status)
            {
                case BetStatus.Open:
                case BetStatus.Live:
                case BetStatus.InProgress:
                case BetStatus.Placed:
                case BetStatus.Pending:
                case BetStatus.WaitingForApproval:
                case BetStatus.WaitingForApprovalLive:
                case BetStatus.Winning:
                case BetStatus.Losing:
                case BetStatus.PartialCashout:
                case BetStatus.ProgressiveParlayOpen:
                case BetStatus.ProgressiveParlayOpenLive:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsWon(this BetStatus status) =>
            status == BetStatus.Won || status == BetStatus.HalfWon || status == BetStatus.WonDeadHeat || status == BetStatus.DeadHeatReductionWon;

        public static bool IsLost(this BetStatus status) => status == BetStatus.Lost || status == BetStatus.HalfLost;

        public static bool IsVoided(this BetStatus status) =>
            status == BetStatus.Void || status == BetStatus.Voided || status == BetStatus.Cancelled || status == BetStatus.NonRunner;

        public static bool IsCashedOut(this BetStatus status) =>
            status == BetStatus.CashOut || status == BetStatus.CashedOut || status == BetStatus.CashedOff;

        public static bool IsDeadHeat(this BetStatus status) =>
            status == BetStatus.DeadHeatReduction || status == BetStatus.WonDeadHeat || status == BetStatus.PlacedDeadHeat || status == BetStatus.DeadHeatReductionWon;
    }
}
