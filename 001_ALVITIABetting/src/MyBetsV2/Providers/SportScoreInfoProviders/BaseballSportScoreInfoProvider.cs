/*
 * Formats baseball scores on top of the game-parts formatter. When the additional scores carry
 * non-blank hit counts for both teams, GetScores yields one extra row labelled with hits;
 * otherwise it yields the parent's rows. The game-part text gets a serve arrow in front and an
 * outs line after it, and the serving side reported by the parent is inverted.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using System;
using System.Collections.Generic;
using System.Text;

namespace ALVITIA.Betting.MyBetsV2.Providers.SportScoreInfoProviders
{
    public class BaseballSportScoreInfoProvider : GamePartsSportScoreInfoProvider
    {
        private const string BASEBALL_HITS_TEAM_1_KEY = "baseballHitsTeam1";
        private const string BASEBALL_HITS_TEAM_2_KEY = "baseballHitsTeam2";
        private const string BASEBALL_OUTS = "baseballOuts";
        private const string BASEBALL_HITS_DESCRIPTION = "H";

        public BaseballSportScoreInfoProvider(string currentScoreDescription) : base(currentScoreDescription)
        {
        }

        protected override IEnumerable<ScoreInfo> GetScores(GameScore gameScore, bool isTeamSwapped)
        {
            if (gameScore?.AdditionalScores == null)
            {
                return base.GetScores(gameScore, isTeamSwapped);
            }

            // Both hit keys must be present and non-blank; if either is missing or blank, the
            // method falls through to the parent, which yields no rows in the shown hierarchy.
            if (gameScore.AdditionalScores.ContainsKey(BASEBALL_HITS_TEAM_1_KEY)
                && gameScore.AdditionalScores.ContainsKey(BASEBALL_HITS_TEAM_2_KEY))
            {
                var baseballHits1 = gameScore.AdditionalScores[BASEBALL_HITS_TEAM_1_KEY];
                var baseballHits2 = gameScore.AdditionalScores[BASEBALL_HITS_TEAM_2_KEY];
                if (!string.IsNullOrWhiteSpace(baseballHits1)
                    && !string.IsNullOrWhiteSpace(baseballHits2))
                {
                    return new ScoreInfo[]
                    {
                        new()
                        {
                            Team1 = isTeamSwapped ? baseballHits2 : baseballHits1,
                            Team2 = isTeamSwapped ? baseballHits1 : baseballHits2,
                            Description = BASEBALL_HITS_DESCRIPTION
                        }
                    };
                }
            }
            return base.GetScores(gameScore, isTeamSwapped);
        }

        protected override string GetGamePart(LiveGameState liveGameState, GameScore gameScore)
        {
            var builder = new StringBuilder();
            // The arrow reads the raw onServe value and ignores isTeamSwapped: "1" gives an up
            // arrow, "2" a down arrow, and any other value adds no prefix.
            if (gameScore?.AdditionalScores != null && gameScore.AdditionalScores.ContainsKey(ON_SERVE_KEY))
            {
                switch (gameScore.AdditionalScores[ON_SERVE_KEY])
                {
                    case ON_SERVE_TEAM_1:
                        builder.Append("▲ ");
                        break;
                    case ON_SERVE_TEAM_2:
                        builder.Append("▼ ");
                        break;
                }
            }

            builder.Append(base.GetGamePart(liveGameState, gameScore) ?? "");
            
            // An outs value of 2 appends a newline and then "2 OUT".
            if (gameScore?.AdditionalScores != null && gameScore.AdditionalScores.ContainsKey(BASEBALL_OUTS))
            {
                var baseballOuts = gameScore.AdditionalScores[BASEBALL_OUTS];
                builder.Append(Environment.NewLine);
                builder.Append(baseballOuts + " OUT");
            }

            // Trim removes the arrow's trailing space or a leading newline when the game part is
            // empty; for example, no arrow, an empty part and outs "2" give "2 OUT".
            return builder.ToString().Trim();
        }

        protected override ServeState GetServeState(IDictionary<string, string> additionalScores, bool isTeamSwapped)
        {
            // The parent maps onServe with the swap already applied, and this method inverts the
            // result; for example, onServe "1" unswapped gives Team1 from the parent and Team2
            // here, while a missing or unknown onServe stays None.
            var serveState = base.GetServeState(additionalScores, isTeamSwapped);
            switch (serveState)
            {
                case ServeState.Team1:
                    return ServeState.Team2;
                case ServeState.Team2:
                    return ServeState.Team1;
            }
            return ServeState.None;
        }
    }
}
