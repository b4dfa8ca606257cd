using ALVITIA.Native.Arena;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// Groups the bet statuses the way the timeline and the combination tags show them, with the
    /// colour of each group.
    /// </summary>
    internal static class BetStatusColors
    {
        internal enum Group
        {
            Open,
            Live,
            Won,
            Lost,
            Void
        }

        internal static Group GetGroup(BetStatus status)
        {
            switch (status)
            {
                case BetStatus.Won:
                case BetStatus.Win:
                case BetStatus.Winning:
                case BetStatus.HalfWon:
                case BetStatus.WonDeadHeat:
                case BetStatus.DeadHeatReductionWon:
                case BetStatus.CashOut:
                case BetStatus.CashedOut:
                case BetStatus.PartialCashout:
                    return Group.Won;
                case BetStatus.Lost:
                case BetStatus.Losing:
                case BetStatus.HalfLost:
                case BetStatus.Crossed:
                case BetStatus.Declined:
                case BetStatus.Rejected:
                    return Group.Lost;
                case BetStatus.Void:
                case BetStatus.Voided:
                case BetStatus.Cancelled:
                case BetStatus.NonRunner:
                case BetStatus.Draw:
                    return Group.Void;
                case BetStatus.Live:
                case BetStatus.InProgress:
                case BetStatus.ProgressiveParlayOpenLive:
                case BetStatus.WaitingForApprovalLive:
                    return Group.Live;
                default:
                    return Group.Open;
            }
        }

        internal static Color GetColor(BetStatus status)
        {
            switch (GetGroup(status))
            {
                case Group.Won:
                    return ArenaColors.Get(ColorName.Green, 400);
                case Group.Lost:
                    return ArenaColors.Get(ColorName.Red, 400);
                case Group.Live:
                    return ArenaColors.Get(ColorName.LiveRed);
                case Group.Void:
                    return ArenaColors.Get(ColorName.Grey, 500);
                default:
                    return ArenaColors.Get(ColorName.Grey, 700);
            }
        }

        /// <summary>
        /// Status text takes its group's colour; open bets read white.
        /// </summary>
        internal static Color GetTextColor(BetStatus status) =>
            GetGroup(status) == Group.Open ? ArenaColors.Get(ColorName.White) : GetColor(status);
    }
}
