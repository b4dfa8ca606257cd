/*
 * Describes one locally served asset: its id, archive path, and media and remote asset URIs.
 */
using System;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces
{
    public interface ILocalResource
    {
        string Id { get; }
        string ArchivePath { get; }
        Uri MediaAssetsPath { get; }
        Uri RemoteAssetPath { get; set; }
    }
}
