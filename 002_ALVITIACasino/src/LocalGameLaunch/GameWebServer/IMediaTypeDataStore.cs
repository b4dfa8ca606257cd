/*
 * Try-pattern media type lookup by extension or Uri, plus a count.
 */
namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    using System;

    public interface IMediaTypeDataStore
    {
        int MediaTypeCount { get; }

        bool TryGetMediaType(string extension, out string mediaType);

        bool TryGetMediaType(Uri uri, out string mediaType);
    }
}
