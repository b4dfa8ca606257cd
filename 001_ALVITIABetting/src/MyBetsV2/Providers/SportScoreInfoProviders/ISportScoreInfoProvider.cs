/*
 * Per-sport score builder: the same inputs as the general provider, but without a sport id.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;

namespace ALVITIA.Betting.MyBetsV2.Providers.SportScoreInfoProviders
{
    public interface ISportScoreInfoProvider
    {
        SportScoreInfo GetSportScoreInfo(GameScore gameScore, LiveGameState liveGameState, bool isTeamSwap);
    }
}
