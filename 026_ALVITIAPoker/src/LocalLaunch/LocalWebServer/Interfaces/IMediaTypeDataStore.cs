/*
 * Try-style media type lookup by file extension or by URI, plus a count of known types.
 */
using System;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces
{
    public interface IMediaTypeDataStore
    {
        int MediaTypeCount { get; }

        bool TryGetMediaType(string extension, out String mediaType);

        bool TryGetMediaType(Uri uri, out String mediaType);
    }
}
