/*
 * Builds sport score info from the game score, live state, sport id and a team-swap flag.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;

namespace ALVITIA.Betting.MyBetsV2.Providers
{
    public interface IScoreInfoProvider
    {
        SportScoreInfo GetSportScoreInfo(GameScore gameScore, LiveGameState liveGameState, int sportId, bool isTeamSwapped);
    }
}
