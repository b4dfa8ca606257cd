/*
 * Base score formatter and the pipeline every sport provider runs through. GetSportScoreInfo calls
 * the overridable steps and builds the rows in a fixed order: GetScores rows tagged Other, then
 * the current score tagged Current if it is not null, then the game-part rows reversed and tagged
 * Additional. That order puts the latest part right after the current score. The serving side and
 * the game-part text are added alongside. Without overrides, the only row is the current score
 * from home and away with an empty label.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Internals;

namespace ALVITIA.Betting.MyBetsV2.Providers.SportScoreInfoProviders
{
    public class DefaultSportScoreInfoProvider : ISportScoreInfoProvider
    {

        protected const string ON_SERVE_KEY = "onServe";

        protected const string ON_SERVE_TEAM_1 = "1";

        protected const string ON_SERVE_TEAM_2 = "2";

        public virtual SportScoreInfo GetSportScoreInfo(GameScore gameScore, LiveGameState liveGameState, bool isTeamSwapped)
        {
            var scores = GetScores(gameScore, isTeamSwapped);
            // ForEach tags the objects in place; the tags survive because the shown overrides
            // return lists or arrays, so AddRange re-enumerates the same instances.
            scores.ForEach(s => s.Type = ScoreInfoType.Other);
            // For example, parts 1, 2 and 3 end up in the result as 3, 2, 1.
            var gamePartScores = GetGamePartScores(gameScore, isTeamSwapped).Reverse();
            gamePartScores.ForEach(s => s.Type = ScoreInfoType.Additional);

            var allScores = new List<ScoreInfo>();
            allScores.AddRange(scores);
            var currentScore = GetCurrentScore(gameScore, isTeamSwapped);
            if (currentScore != null)
            {
                currentScore.Type = ScoreInfoType.Current;
                allScores.Add(currentScore);
            }
            allScores.AddRange(gamePartScores);
            var serveState = GetServeState(gameScore?.AdditionalScores, isTeamSwapped);
            var gamePartDescription = GetGamePart(liveGameState, gameScore);
            return new SportScoreInfo(allScores.ToArray(), serveState, gamePartDescription);
        }

        protected virtual IEnumerable<ScoreInfo> GetGamePartScores(GameScore gameScore, bool isTeamSwapped)
        {
            return Array.Empty<ScoreInfo>();
        }

        protected virtual IEnumerable<ScoreInfo> GetScores(GameScore gameScore, bool isTeamSwapped)
        {
            return Array.Empty<ScoreInfo>();
        }

        protected virtual ScoreInfo GetCurrentScore(GameScore gameScore, bool isTeamSwapped)
        {
            // This never returns null, even with no game score, in which case both team values are
            // null; the swap exchanges home and away.
            var homeScore = !isTeamSwapped ? gameScore?.HomeScore : gameScore?.AwayScore;
            var awayScore = !isTeamSwapped ? gameScore?.AwayScore : gameScore?.HomeScore;
            return new()
            {
                Team1 = homeScore,
                Team2 = awayScore,
                Description = GetCurrentScoreDescription()
            };
        }

        protected virtual string GetCurrentScoreDescription()
        {
            return string.Empty;
        }

        protected virtual ServeState GetServeState(IDictionary<string, string> additionalScores, bool isTeamSwapped)
        {
            // onServe "1" or "2" names the home or away side and is mirrored when the teams are
            // swapped; a missing dictionary, a missing key or any other value gives None.
            if (additionalScores != null && additionalScores.ContainsKey(ON_SERVE_KEY))
            {
                var serve = additionalScores[ON_SERVE_KEY];
                if (serve == ON_SERVE_TEAM_1)
                {
                    return isTeamSwapped ? ServeState.Team2 : ServeState.Team1;
                }
                else if (serve == ON_SERVE_TEAM_2)
                {
                    return isTeamSwapped ? ServeState.Team1 : ServeState.Team2;
                }
            }
            return ServeState.None;
        }

        protected virtual string GetGamePart(LiveGameState liveGameState, GameScore gameScore)
        {
            return liveGameState == null ? string.Empty : GamePartMap.GetGamePartShortName(liveGameState.GamePart);
        }
    }
}
