using System;
using System.Windows.Input;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo
{
    /// <summary>
    /// Dead heat and half values are partial results; PartialCashout leaves the rest of the stake
    /// open.
    /// </summary>
    public enum BetStatus
    {
        Unknown,
        Lost,
        Declined,
        Won,
        CashOut,
        Open,
        Draw,
        Void,
        Cancelled,
        Placed,
        Pending,
        WaitingForApproval,
        WaitingForApprovalLive,
        NonRunner,
        HalfLost,
        HalfWon,
        Error,
        DeadHeatReduction,
        WonDeadHeat,
        PlacedDeadHeat,
        PartialCashout,
        NewOffer,
        // Names that other versions of the screens and the bet history contracts use; added at
        // the end so the values above keep their numbers.
        Live,
        InProgress,
        Crossed,
        Winning,
        Losing,
        Voided,
        CashedOut,
        NotSet,
        ProgressiveParlayOpen,
        ProgressiveParlayOpenLive,
        Rejected,
        CashedOff,
        DeadHeatReductionWon,
        ErrorLoading,
        Win
    }

    /// <summary>
    /// Active and NotActive pairs show whether the boost or promo applied.
    /// </summary>
    public enum BoostType
    {
        FreeBet,
        BoostActive,
        BoostNotActive,
        Info,
        EarlyWinActive,
        EarlyWinNotActive,
        EarlyWinStroke,
        QualifyingBetActive,
        QualifyingBetNotActive,
        // The types the bet history models give: boosts by kind, and what became of a boost,
        // early win or qualifying bet once the bet was cashed out or settled.
        PercentageBoost,
        FixedBoost,
        EarlyWin,
        DidNotReceiveEarlyWin,
        QualifyingBet,
        CachedOutTraditional,
        CachedOutEarlyWin,
        CachedOutQualifyingBet,
        BetBoostNotInBoost
    }

    public interface IBetBoostViewModel
    {
        string OldOdds { get; }
        string NewOdds { get; }
        string BoostLabel { get; }
        /// <summary>
        /// Null when the bet has no boost label.
        /// </summary>
        BoostType? BoostLabelType { get; }
        string BoostDisclaimerText { get; }
        /// <summary>
        /// Only this part of the disclaimer opens on tap.
        /// </summary>
        string BoostClickableDisclaimerText { get; }
        string SuccessfulBonusUsageText { get; }
        ICommand OnDisclaimerClick { get; }
        ICommand OnBoostLabelClick { get; }
    }
}
