/*
 * Holds the boost details for a placed bet in My Bets. The disclaimer texts, usage text and boost
 * type are observables that can change. Old odds, new odds and the label are plain values. Two
 * actions open more info or the boost ladder.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface IBetBoostModel
    {
        IObservable<string> BoostDisclaimerText { get; }
        IObservable<string> BoostClickableDisclaimerText { get; }
        IObservable<string> SuccessfulBonusUsageText { get; }
        bool HasBoost { get; }

        string OldOdds { get; }
        string NewOdds { get; }
        string Label { get; }
        IObservable<BetInfo.BoostType?> Type { get; }

        void OpenBetBoostMoreInfo();
        void GoToBetBoostLadder();
    }
}
