/*
 * Picks a score formatter for a sport and returns its output. The constructor fills a dictionary
 * keyed by sport id once. GetSportScoreInfo looks up the given id, falls back to the entry under
 * -1 when the id is not registered, and passes the game score, live state and swap flag to that
 * provider. ScoreInfo is one row holding two team values, a label and a role, and SportScoreInfo
 * bundles those rows with the serving side and a game-part text.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby;
using ALVITIA.Betting.MyBetsV2.Providers.SportScoreInfoProviders;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Providers
{
    public class ScoreInfo
    {
        public string Team1 { get; init; }

        public string Team2 { get; init; }

        public string Description { get; set; }

        public ScoreInfoType Type { get; set; }
    }

    public class ScoreInfoProvider : IScoreInfoProvider
    {
        /// <summary>
        /// Key of the fallback entry; it must stay registered, or the first lookup in
        /// GetSportScoreInfo throws KeyNotFoundException.
        /// </summary>
        private const int DEFAULT_SPORT_ID = -1;

        private IReadOnlyDictionary<int, ISportScoreInfoProvider> _sportScoreInfoProviders;


        public ScoreInfoProvider()
        {
            RegisterSportScoreInfoProviders();
        }

        public SportScoreInfo GetSportScoreInfo(GameScore gameScore, LiveGameState liveGameState, int sportId, bool isTeamSwapped)
        {
            // The fallback is taken first and is replaced only when the sport id is registered;
            // for example, sport id 99 uses the -1 provider, whose current-score label is empty.
            ISportScoreInfoProvider provider = _sportScoreInfoProviders[DEFAULT_SPORT_ID];
            if (_sportScoreInfoProviders.ContainsKey(sportId))
            {
                provider = _sportScoreInfoProviders[sportId];
            }
            return provider.GetSportScoreInfo(gameScore, liveGameState, isTeamSwapped);
        }

        private void RegisterSportScoreInfoProviders()
        {
            _sportScoreInfoProviders = new Dictionary<int, ISportScoreInfoProvider>
            {
                { DEFAULT_SPORT_ID, new GamePartsSportScoreInfoProvider(string.Empty) },
                // Basketball
                { 2, new BasketballSportScoreInfoProvider() },
                { 3, new GamePartsSportScoreInfoProvider("T") },
                // Baseball
                { 7, new BaseballSportScoreInfoProvider("R") },
                // Tennis
                { 6, new TennisSportScoreInfoProvider("P") },
                { 26, new GamePartsSportScoreInfoProvider("T") },
                { 8, new GamePartsSportScoreInfoProvider("T") },
                { 13, new DefaultSportScoreInfoProvider() },
                // Football 
                { 1, new SoccerSportScoreInfoProvider() }
            };
        }
    }

    public class SportScoreInfo
    {
        public readonly ScoreInfo[] Scores;

        public readonly ServeState ServeState;

        public readonly string GamePart;

        public SportScoreInfo(ScoreInfo[] scores, ServeState serveState, string gamePart)
        {
            Scores = scores;
            ServeState = serveState;
            GamePart = gamePart;
        }
    }
}
