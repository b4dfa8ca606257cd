using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer.Responders;

namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    /// <summary>
    /// Answers the local game web server's requests for a game's files by asking each responder in
    /// turn (the first that answers wins), and unpacks a game's packaged archive once, remembering
    /// the games it has handled.
    /// </summary>
    public class BaseResourceManifest : IRespondable, IResourceManifest
    {
        private readonly IEmbeddedResourceUnarchiver _embeddedResourceUnarchiver;
        private readonly IEnumerable<IRespondable> _resourceResponders;
        private readonly List<IResourceManagedGame> _games = new List<IResourceManagedGame>();
        private readonly HashSet<string> _unarchivedGameIds = new HashSet<string>();

        protected BaseResourceManifest(IEnumerable<IRespondable> resourceResponders, IEmbeddedResourceUnarchiver embeddedResourceUnarchiver)
        {
            _embeddedResourceUnarchiver = embeddedResourceUnarchiver ?? throw new ArgumentNullException(nameof(embeddedResourceUnarchiver));
            _resourceResponders = resourceResponders ?? throw new ArgumentNullException(nameof(resourceResponders));
        }

        public virtual bool TryGetResponse(Uri uri, IResourceManagedGame resourceManagedGame, out HttpResponseMessage content, bool checkFullArchiveDebugPath)
        {
            if (uri == null) throw new ArgumentNullException(nameof(uri));
            if (resourceManagedGame == null) throw new ArgumentNullException(nameof(resourceManagedGame));
            content = null;

            foreach (var responder in _resourceResponders)
                if (responder.TryGetResponse(uri, resourceManagedGame, out content, checkFullArchiveDebugPath))
                    return true;
            return false;
        }

        public bool IsGameUnarchived(IResourceManagedGame game)
        {
            if (game == null) throw new ArgumentNullException(nameof(game));

            return _unarchivedGameIds.Contains(game.GameId);
        }

        public bool TryUnarchiveGame(string gameId)
        {
            return TryGetGame(gameId, out var game) && TryUnarchiveGame(game);
        }

        /// <summary>False when the game is already unpacked or has no packaged archive.</summary>
        public bool TryUnarchiveGame(IResourceManagedGame game)
        {
            if (game == null) throw new ArgumentNullException(nameof(game));

            if (!_games.Any(g => g.GameId == game.GameId))
                _games.Add(game);

            if (IsGameUnarchived(game) || !_embeddedResourceUnarchiver.ArchiveExists(game.ArchivePath)) return false;

            _embeddedResourceUnarchiver.Unarchive(game.ArchivePath);
            _unarchivedGameIds.Add(game.GameId);

            return true;
        }

        public bool TryGetGame(string gameId, out IResourceManagedGame game)
        {
            if (string.IsNullOrWhiteSpace(gameId)) throw new ArgumentNullException(nameof(gameId));

            game = _games.FirstOrDefault(g => g.GameId == gameId);

            return game != null;
        }
    }
}
