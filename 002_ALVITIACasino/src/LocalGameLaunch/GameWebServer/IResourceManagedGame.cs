/*
 * Read-only id, provider and archive paths for a served game; only RemoteAssetPath is settable.
 */
namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    using System;

    public interface IResourceManagedGame
    {
        string GameId { get; }
        string Provider { get; }
        string ArchivePath { get; }
        string FullArchiveDebugPath { get; }

        Uri MediaAssetsPath { get; }
        Uri RemoteAssetPath { get; set; }
    }
}
