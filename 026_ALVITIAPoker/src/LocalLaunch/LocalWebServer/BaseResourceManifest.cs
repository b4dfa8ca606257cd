/*
 * Serves requests for local games by handing each one to a chain of responders, and tracks which
 * games are already unpacked on disk. The list of unpacked games is built once from folders under
 * the app data directory and then kept in memory, so it only changes through TryUnarchiveGame.
 * TryUnarchiveGame looks up a game, skips it if it is already unpacked or has no embedded archive,
 * unpacks it through the injected unarchiver, and records it. TryGetGame and the string overload
 * of TryUnarchiveGame both match on game Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;
using Xamarin.Essentials;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer
{
    public class BaseResourceManifest : IRespondable, IResourceManifest
    {
        private readonly IEmbeddedResourceUnarchiver _embeddedResourceUnarchiver;
        private readonly IEnumerable<IRespondable> _resourceResponders;
        private IList<ILocalResource> _unarchivedGames;
        protected IEnumerable<ILocalResource> Games { get; }

        /// <summary>
        /// Built on first access and cached, so folders created or deleted later by other code are
        /// not seen; only games added by TryUnarchiveGame are appended afterwards.
        /// </summary>
        private IList<ILocalResource> UnarchivedGames
        {
            get
            {
                if (_unarchivedGames != null) return _unarchivedGames;
                var resultGames = new List<ILocalResource>();
                foreach (var game in Games)
                {
                    // The expected folder is the archive path without its extension, for example
                    // ArchivePath "games/holdem.zip" gives AppDataDirectory/games/holdem.
                    var gameFolderPath = System.IO.Path.GetFullPath($"{FileSystem.AppDataDirectory}/{System.IO.Path.GetDirectoryName(game.ArchivePath)}/{System.IO.Path.GetFileNameWithoutExtension(game.ArchivePath)}");

                    if (System.IO.Directory.Exists(gameFolderPath))
                        resultGames.Add(game);
                }

                _unarchivedGames = resultGames;
                return _unarchivedGames;
            }
        }

        protected BaseResourceManifest(IEnumerable<IRespondable> resourceResponders, IEmbeddedResourceUnarchiver embeddedResourceUnarchiver)
        {
            _embeddedResourceUnarchiver = embeddedResourceUnarchiver ?? throw new ArgumentNullException(nameof(embeddedResourceUnarchiver));
            _resourceResponders = resourceResponders ?? throw new ArgumentNullException(nameof(resourceResponders));
        }

        /// <summary>
        /// Responders are tried in order and the first one that returns true supplies the response,
        /// so the order of the injected sequence decides which responder wins.
        /// </summary>
        public virtual bool TryGetResponse(Uri uri, ILocalResource resourceManagedGame, out HttpResponseMessage content)
        {
            if (uri == null) throw new ArgumentNullException(nameof(uri));
            if (resourceManagedGame == null) throw new ArgumentNullException(nameof(resourceManagedGame));
            content = null;

            foreach (var responder in _resourceResponders)
                if (responder.TryGetResponse(uri, resourceManagedGame, out content))
                    return true;
            return false;
        }
       
        public bool IsGameUnarchived(ILocalResource game)
        {
            if (game == null) throw new ArgumentNullException(nameof(game));

            return UnarchivedGames.Contains(game);
        }
        
        public bool TryUnarchiveGame(string gameId)
        {
            if (string.IsNullOrWhiteSpace(gameId)) throw new ArgumentNullException(nameof(gameId));

            var game = Games.FirstOrDefault(g => g.Id == gameId);

            if (game == null) return false;

            return TryUnarchiveGame(game);
        }

        public bool TryUnarchiveGame(ILocalResource game)
        {
            if (game == null) throw new ArgumentNullException(nameof(game));

            // ArchiveExists throws for a path without a recognised archive extension, so such a
            // game throws here instead of returning false.
            if (IsGameUnarchived(game) || !_embeddedResourceUnarchiver.ArchiveExists(game.ArchivePath)) return false;

            _embeddedResourceUnarchiver.Unarchive(game.ArchivePath);
            // Adding to the cached list marks the game as unpacked without another directory scan.
            UnarchivedGames.Add(game);

            return true;
        }

        public bool TryGetGame(string gameId, out ILocalResource game)
        {
            if (string.IsNullOrWhiteSpace(gameId)) throw new ArgumentNullException(nameof(gameId));

            game = null;
            game = Games.FirstOrDefault(g => g.Id == gameId);

            return game != null;
        }
    }
}
