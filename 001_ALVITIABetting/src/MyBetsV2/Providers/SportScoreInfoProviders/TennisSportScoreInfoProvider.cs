/*
 * Tennis formatter that takes the current score from one of two sources and hides the last
 * game-part row. A settlement score uses the home and away totals, labelled "T". Otherwise the
 * current-game values from the additional scores are used with the constructor's label, and
 * without those values no current row is produced.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Inf.Native.Extensions;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Betting.MyBetsV2.Providers.SportScoreInfoProviders
{
    public class TennisSportScoreInfoProvider : GamePartsSportScoreInfoProvider
    {
        private const string CURRENT_GAME_SCORE_TEAM_1_KEY = "currentGameScore1";
        private const string CURRENT_GAME_SCORE_TEAM_2_KEY = "currentGameScore2";

        public TennisSportScoreInfoProvider(string currentScoreDescription) : base(currentScoreDescription)
        {
        }

        protected override ScoreInfo GetCurrentScore(GameScore gameScore, bool isTeamSwapped)
        {
            var isSettlementScore = gameScore?.IsSettlementScore ?? false;
            if (isSettlementScore)
            {
                var homeScore = isTeamSwapped ? gameScore.AwayScore : gameScore.HomeScore;
                var awayScore = isTeamSwapped ? gameScore.HomeScore : gameScore.AwayScore;
                return new ScoreInfo
                {
                    Team1 = homeScore,
                    Team2 = awayScore,
                    Description = "T"
                };
            }

            // Both current-game keys are required; their values are not checked for blanks.
            if (gameScore?.AdditionalScores != null
                && gameScore.AdditionalScores.ContainsKey(CURRENT_GAME_SCORE_TEAM_1_KEY)
                && gameScore.AdditionalScores.ContainsKey(CURRENT_GAME_SCORE_TEAM_2_KEY))
            {
                var homeScore = isTeamSwapped ? gameScore.AdditionalScores[CURRENT_GAME_SCORE_TEAM_2_KEY] : gameScore.AdditionalScores[CURRENT_GAME_SCORE_TEAM_1_KEY];
                var awayScore = isTeamSwapped ? gameScore.AdditionalScores[CURRENT_GAME_SCORE_TEAM_1_KEY] : gameScore.AdditionalScores[CURRENT_GAME_SCORE_TEAM_2_KEY];
                return new ScoreInfo()
                {
                    Team1 = homeScore,
                    Team2 = awayScore,
                    Description = GetCurrentScoreDescription()
                };
            }

            // Null tells the base pipeline to leave out the current row.
            return null;
        }

        protected override IEnumerable<ScoreInfo> GetGamePartScores(GameScore gameScore, bool isTeamSwapped)
        {
            var scores = base.GetGamePartScores(gameScore, isTeamSwapped);
            // With two or more parsed parts the last one is dropped; for example, "6:4", "3:2"
            // keeps only "6:4", while a single part is kept. Take is lazy over the parent's list,
            // so the same row objects reach the caller.
            if (scores.AnyAndNotNull() && scores.Count() >= 2)
            {
                return scores.Take(scores.Count() - 1);
            }
            return scores;
        }
    }
}
