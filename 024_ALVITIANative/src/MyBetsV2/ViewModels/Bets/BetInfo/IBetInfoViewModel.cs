using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo
{
    public enum BetInfoType
    {
        GameStatus,
        Bet
    }

    public enum EventStatus
    {
        None,
        NotStarted,
        InProgress,
        Closed
    }
}
