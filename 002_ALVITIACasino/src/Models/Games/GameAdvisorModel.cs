/*
 * Builds a "you may also like" carousel of four to seven games picked around the game the player
 * last launched. Fetch(suggested, recent) stores the two source lists, and Fetch(launchedGame)
 * chooses games from them; whichever call comes second builds the carousel, because the list call
 * rebuilds for the remembered launched game. Every step runs under one lock, since both calls read
 * and replace the same fields and publish the result through the shared Games state. Reset clears
 * the lists, the remembered game and the carousel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino.Misc;
using ALVITIA.Casino.Resources;
using ALVITIA.Casino.Services;

namespace ALVITIA.Casino.Models.Games
{
    public class GameAdvisorModel : GamesCarouselModel<IGameAdvisorService>, IGameAdvisorModel
    {
        /// <summary>
        /// Prefix for the ErrorInfo text sent through Service.TrackEvent when no usable set can be
        /// built.
        /// </summary>
        private const string ErrorText = "No sufficient amount of games to show in Game Advisor. ";
        
        /// <summary>
        /// A set smaller than MinGamesAmount is dropped entirely; a larger one is cut to
        /// MaxGamesAmount.
        /// </summary>
        internal const byte MinGamesAmount = 4;
        internal const byte MaxGamesAmount = 7;

        /// <summary>
        /// Serialises both Fetch overloads and Reset, which all read or replace the three fields
        /// below.
        /// </summary>
        private readonly object _lockObject = new object();

        /// <summary>
        /// Null until the first list Fetch or Reset; after that always an array, possibly empty.
        /// </summary>
        private IEnumerable<Game> _suggestedGames;
        private IEnumerable<Game> _recentlyPlayedGames;
        /// <summary>
        /// Remembered so that a later list Fetch can rebuild for it and a repeated launch of the
        /// same game is skipped.
        /// </summary>
        private Game _lastLaunchedGame;
        
        public GameAdvisorModel(IGameAdvisorService service) : base(service)
        {
        }

        public override string Title => Strings.YouMayAlsoLike;
        /// <summary>
        /// The parameterless fetch does nothing; this carousel is driven only by the two overloads
        /// below.
        /// </summary>
        public override Task Fetch() => Task.CompletedTask;

        public void Fetch(Game launchedGame)
        {
            if (launchedGame == null)
            {
                throw new ArgumentNullException(nameof(launchedGame));
            }
            
            lock (_lockObject)
            {
                // Launching the same Guid again keeps the current carousel without reshuffling it.
                if (_lastLaunchedGame?.Guid == launchedGame.Guid)
                {
                    return;
                }
                
                PrepareGamesSet(launchedGame); 
            }
        }
      
        /// <summary>
        /// Fills the set in four tiers and stops once it has at least four games: suggested games
        /// of the launched game's type, recently played games of that type not already taken, other
        /// suggested games, then other recently played games; each tier is shuffled on its own, so
        /// earlier tiers always come first. Example: 2 similar suggested, 1 similar recent and 6
        /// other suggested make 9 games, which the final Take cuts to 7.
        /// </summary>
        private void PrepareGamesSet(Game launchedGame)
        {
            List<Game> games = new List<Game>();
            try
            {
                // The launched game itself is left out of every tier.
                var similarGames = _suggestedGames
                                .Where(x => x.Type == launchedGame.Type)
                                .Where(x => x.Guid != launchedGame.Guid).ToArray();
                
                games.AddRange(Shuffle(similarGames));
                if (games.Count < MinGamesAmount)
                {
                    var similarRecentGames = _recentlyPlayedGames
                                      .Where(x => x.Type == launchedGame.Type)
                                      .Where(x => x.Guid != launchedGame.Guid).ToArray();
                    // Matches by Guid, so a game in both lists is not added twice from the same
                    // type.
                    games.AddRange(Shuffle(similarRecentGames.Where(x => similarGames.All(s => s.Guid != x.Guid)).ToArray()));
				
                    if (games.Count < MinGamesAmount)
                    {
                        // Except uses the Game type's own equality, not the Guid checks used
                        // above.
                        var otherSuggestedGames = _suggestedGames
                                                 .Where(x => x.Guid != launchedGame.Guid)
                                                 .Except(similarGames).ToArray();
                        
                        games.AddRange(Shuffle(otherSuggestedGames));
                        if (games.Count < MinGamesAmount)
                        {
                            var otherRecentGames = _recentlyPlayedGames
                                                   .Where(x => x.Guid != launchedGame.Guid)
                                                   .Except(similarRecentGames).ToArray();
                            
                            games.AddRange(Shuffle(otherRecentGames));
                            // Even after all four tiers there are fewer than four games, so none
                            // are shown and the shortfall is tracked with both list sizes.
                            if (games.Count < MinGamesAmount)
                            {
                                games.Clear();
                                
                                var message = 
                                       $"{ErrorText}Recently played games: {_recentlyPlayedGames.Count()}, Suggested games: {_suggestedGames.Count()}";

                                Service.TrackEvent(new Dictionary<string, object>
                                 {
                                     { "ErrorInfo", message },
                                     { "MethodName", nameof(Fetch) }
                                 });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Service.TrackEvent(new Dictionary<string, object>
                   {
                       { "ErrorInfo", ErrorText + ex.Message },
                       { "MethodName", nameof(Fetch) },
                       { "StackTrace", ex.StackTrace }
                   });
                games.Clear();
            }

            // Stored even when the set came out empty, so a repeat launch of the same game returns
            // early and a later list Fetch retries it.
            _lastLaunchedGame = launchedGame;
            Games.Value = games.Take(MaxGamesAmount).ToList();
        }

        /// <summary>
        /// Null lists become empty arrays and are copied, so later changes to the caller's
        /// sequences do not reach the model.
        /// </summary>
        public void Fetch(IEnumerable<Game> suggestedGames, IEnumerable<Game> recentlyPlayedGames = null)
        {
            lock (_lockObject)
            {
                _suggestedGames       = suggestedGames?.ToArray() ?? Array.Empty<Game>();
                _recentlyPlayedGames  = recentlyPlayedGames?.ToArray() ?? Array.Empty<Game>();

                if (_lastLaunchedGame == null)
                {
                    // With no launched game yet the carousel is emptied, and only if it currently
                    // shows something, which avoids publishing a needless empty list.
                    if (HasGames)
                    {
                        Games.Value = new List<Game>(0);
                        return;
                    }
                }
                else
                {
                    PrepareGamesSet(_lastLaunchedGame);
                }
            }
        }

        public void Reset()
        {
            lock (_lockObject)
            {
                _suggestedGames = Array.Empty<Game>();
                _recentlyPlayedGames = Array.Empty<Game>();
                _lastLaunchedGame = null;
                Games.Value = new List<Game>(0);
            }
        }

        /// <summary>
        /// Reads the fields without the lock; a game in both lists reports RecentlyPlayed because
        /// that list is checked first.
        /// </summary>
        public GameAdvisorGameSource GetGameSource(Game game)
        {
            if (_recentlyPlayedGames.FirstOrDefault(x => x.Guid == game.Guid) != null) 
            {
                return GameAdvisorGameSource.RecentlyPlayed;
            }

            return _suggestedGames.FirstOrDefault(x => x.Guid == game.Guid) != null ? 
                GameAdvisorGameSource.Suggested : GameAdvisorGameSource.Undefined;
        }

        /// <summary>
        /// Fisher-Yates shuffle done in place: the same array is changed and returned, and each
        /// call seeds a new Random.
        /// </summary>
        private T[] Shuffle<T>(T[] source)
        {
            Random rng = new Random();
            int n = source.Length;
            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                (source[k], source[n]) = (source[n], source[k]);
            }
            
            return source;
        }
    }
}
