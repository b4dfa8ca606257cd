/*
 * One combination within a bet: its title and settlement status.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
    public interface ICombinationModel
    {
        string Title { get; }
        BetInfo.BetStatus Status { get; }
    }
}
