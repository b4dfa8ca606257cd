/*
 * Holds the id, archive path and remote and media asset URIs of one local asset; the constructor
 * checks its inputs and leaves only the media path optional.
 */
using System;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Resources
{
    public class PokerLocalResource : ILocalResource
    {
        public string Id { get; }
        public string ArchivePath { get; }
        public Uri RemoteAssetPath { get; set; }
        public Uri MediaAssetsPath { get; set; }

        public PokerLocalResource(string id, string archivePath, Uri remoteAssetPath, Uri mediaAssetsPath = null)
        {
            // Blank or whitespace strings are rejected the same as null, each with
            // ArgumentNullException.
            if (string.IsNullOrWhiteSpace(id)) {
                throw new ArgumentNullException(nameof(id));
            }

            if (string.IsNullOrWhiteSpace(archivePath)) {
                throw new ArgumentNullException(nameof(archivePath));
            }

            Id = id;
            ArchivePath = archivePath;
            // Stays null when no media path is given.
            MediaAssetsPath = mediaAssetsPath;
            // The null check runs only here; later assignments through the public setter are not
            // checked.
            RemoteAssetPath = remoteAssetPath ?? throw new ArgumentNullException(nameof(remoteAssetPath));
        }
    }
}
