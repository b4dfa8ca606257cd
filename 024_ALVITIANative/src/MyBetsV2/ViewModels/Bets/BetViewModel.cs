/*
 * Contracts for one bet's view: bet info, combinations, cash-out and sharing view models, and leg
 * tracking bars, plus the enums they use for score type, label position and cash-out button
 * status.
 */
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets
{
    public enum ScoreType
    {
        Start,
        Winning,
        Won,
        LosingNotFinal,
        LosingFinal,
        Lost,
        Void,
        Voided
    }

    public enum LabelPosition
    {
        Start,
        End
    }

    /// <summary>
    /// Available and Hidden are aliases for 0 and 4, so ToString on a shared value may print either
    /// name, and a switch can list only one name per value.
    /// </summary>
    public enum CashOutButtonStatus
    {
        /// <summary>
        /// CashOutState is a separate enum, and casting its Available (1) gives Confirm (1) here,
        /// so map between the two by name.
        /// </summary>
        CashOut,
        Confirm,
        Suspended,
        InProgress,
        NotAvailable,
        Available = CashOut, Hidden = NotAvailable
    }

    public interface IBetViewModel
    {
        IBetInfoViewModel BetInfo { get; }
        bool IsExpandable { get; }
        string Description { get; }
        string ReceiptId { get; }
        IEnumerable<IBetInfoViewModel> BetsInfo { get; }
        IBetCombinationsContainerViewModel BetCombinationsContainerViewModel { get; }
        ICashOutViewModel CashOutViewModel { get; }
        ISharingViewModel SharingViewModel { get; }
        string BetId { get; }
    }

    public interface ICashOutViewModel
    {
        ICommand PlaceCommand { get; }
        string Title { get; }
        string Message { get; }
        string ErrorMessage { get; }
        bool? InProgress { get; }
        CashOutButtonStatus CashOutButtonStatus { get; }
    }

    public interface ICombinationViewModel
    {
        string Title { get; }
        BetInfo.BetStatus Status { get; }
    }

    public interface ILegTrackingViewModel
    {
        ScoreType Type { get; }
        double ProgressBarStart { get; }
        double ProgressBarEnd { get; }
        /// <summary>
        /// The progress bar's label position is a double, while the score bar's label position uses
        /// the LabelPosition enum.
        /// </summary>
        double ProgressBarLabelPosition { get; }
        double ScoreBarStart { get; }
        double ScoreBarEnd { get; }
        LabelPosition ScoreBarLabelPosition { get; }
    }

    public interface ISharingViewModel
    {
        ICommand ShareCommand { get; }
    }
}
