/*
 * Adds per-part score rows parsed from the game score's combined second-tier strings, and labels
 * the current score with the text passed to the constructor.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Providers.SportScoreInfoProviders
{
    public class GamePartsSportScoreInfoProvider : DefaultSportScoreInfoProvider
    {
        private const char SCORE_DIVIDER = ':';

        private const string EMPTY_SCORES = "-";

        private readonly string _currentScoreDescription;

        public GamePartsSportScoreInfoProvider(string currentScoreDescription)
        {
            _currentScoreDescription = currentScoreDescription;
        }

        protected override string GetCurrentScoreDescription()
        {
            return _currentScoreDescription;
        }

        protected override IEnumerable<ScoreInfo> GetGamePartScores(GameScore gameScore, bool isTeamSwapped)
        {
            var scores = new List<ScoreInfo>();
            if (gameScore?.CombinedSecondTierScores == null)
            {
                return scores;
            }

            foreach (var combinedSecondTierScore in gameScore.CombinedSecondTierScores)
            {
                var splitted = combinedSecondTierScore.Split(SCORE_DIVIDER);
                // An entry must split into exactly two non-blank sides, neither of them "-"; for
                // example, "6:4" passes, while "-:2" and "1:2:3" are skipped.
                if (splitted.Length != 2
                    || string.IsNullOrWhiteSpace(splitted[0])
                    || splitted[0].Trim() == EMPTY_SCORES
                    || string.IsNullOrWhiteSpace(splitted[1])
                    || splitted[1].Trim() == EMPTY_SCORES)
                {
                    continue;
                }

                // Numbering counts only accepted rows, so skipped entries leave no gaps: ["6:4",
                // "-:-", "7:5"] gives rows "1" and "2". With the swap, "6:4" becomes Team1 4 and
                // Team2 6.
                scores.Add(new ScoreInfo
                {
                    Team1 = splitted[isTeamSwapped ? 1 : 0].Trim(),
                    Team2 = splitted[isTeamSwapped ? 0 : 1].Trim(),
                    Description = (scores.Count + 1).ToString()
                });
            }
            return scores;
        }
    }
}
