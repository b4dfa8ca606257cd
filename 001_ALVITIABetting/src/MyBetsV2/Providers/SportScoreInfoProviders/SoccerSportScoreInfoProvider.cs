/*
 * Soccer formatter with no current-score label, which relabels extra game parts as overtime.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Betting.MyBetsV2.Providers.SportScoreInfoProviders
{
    public class SoccerSportScoreInfoProvider : GamePartsSportScoreInfoProvider
    {
        public SoccerSportScoreInfoProvider() : base(string.Empty)
        {
        }

        protected override IEnumerable<ScoreInfo> GetGamePartScores(GameScore gameScore, bool isTeamSwapped)
        {
            var scores = base.GetGamePartScores(gameScore, isTeamSwapped).ToArray();
            // The count is taken from parsed rows: three rows make the third "OT1", and four rows
            // make the third and fourth "OT1" and "OT2"; any other count keeps its numbers.
            switch (scores.Length)
            {
                case 3:
                    scores[2].Description = "OT1";
                    break;
                case 4:
                    scores[2].Description = "OT1";
                    scores[3].Description = "OT2";
                    break;
            }
            return scores;
        }
    }
}
