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
        Closed,
        // The bet history's event states, added at the end so the values above keep their numbers.
        Live,
        NotLive,
        PostEvent,
        Postponed,
        Settled
    }
}
