/*
 * Basketball formatter whose current score is labelled "T" and whose final game part can be
 * relabelled as overtime.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Betting.MyBetsV2.Providers.SportScoreInfoProviders
{
    public class BasketballSportScoreInfoProvider : GamePartsSportScoreInfoProvider
    {
        public BasketballSportScoreInfoProvider() : base("T")
        {
        }

        protected override IEnumerable<ScoreInfo> GetGamePartScores(GameScore gameScore, bool isTeamSwapped)
        {
            var scores = base.GetGamePartScores(gameScore, isTeamSwapped).ToArray();
            // The relabel happens only when no entry was skipped and there are exactly 3 or 5
            // parts; the last row becomes "OT", and after the caller reverses the list that row
            // comes first.
            if (gameScore?.CombinedSecondTierScores?.Length == 3 && scores.Length == 3 ||
                gameScore?.CombinedSecondTierScores?.Length == 5 && scores.Length == 5)
            {
                scores.Last().Description = "OT";
            }
            return scores;
        }
    }
}
