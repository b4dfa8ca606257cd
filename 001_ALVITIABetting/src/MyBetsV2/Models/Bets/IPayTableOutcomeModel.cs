/*
 * One pay table row: an outcome status, with the title, payout and odds given as strings.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface IPayTableOutcomeModel
    {
        BetInfo.OutcomeStatus Status { get; }
        string Title { get; }
        string Payout { get; }
        string DisplayOdds { get; }
    }
}
