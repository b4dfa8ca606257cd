/*
 * Describes one launched game for the request listener: its id, provider, extraction folder,
 * remote asset address and an optional media assets address. The id, provider, archive path and
 * remote asset path are required and checked for null. The two Uri properties can be replaced
 * after construction.
 */
using System;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class ODRGame : IResourceManagedGame
    {
        public string GameId { get; }
        public string Provider { get; }
        public string ArchivePath { get; }
        public Uri RemoteAssetPath { get; set; }

        public string FullArchiveDebugPath { get; }
        public Uri MediaAssetsPath { get; set; }

        public ODRGame(string gameId, string provider, string archivePath, Uri remoteAssetPath, Uri mediaAssetsPath = null, string fullArchiveDebugPath = null)
        {
            GameId = gameId ?? throw new ArgumentNullException(nameof(gameId));
            Provider = provider ?? throw new ArgumentNullException(nameof(provider));
            ArchivePath = archivePath ?? throw new ArgumentNullException(nameof(archivePath));
            FullArchiveDebugPath = fullArchiveDebugPath;
            MediaAssetsPath = mediaAssetsPath;
            RemoteAssetPath = remoteAssetPath ?? throw new ArgumentNullException(nameof(remoteAssetPath));
        }
    }
}
