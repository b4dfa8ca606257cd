using System;
using System.Collections.Generic;
using System.IO;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer
{
    /// <summary>
    /// Maps the file extension of a served asset to its media type.
    /// </summary>
    public class MediaTypeDataStore : IMediaTypeDataStore
    {
        private static readonly IDictionary<string, string> _mediaTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".html", "text/html" },
            { ".htm", "text/html" },
            { ".xhtml", "application/xhtml+xml" },
            { ".js", "application/javascript" },
            { ".mjs", "application/javascript" },
            { ".css", "text/css" },
            { ".json", "application/json" },
            { ".map", "application/json" },
            { ".txt", "text/plain" },
            { ".xml", "text/xml" },
            { ".svg", "image/svg+xml" },
            { ".png", "image/png" },
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".gif", "image/gif" },
            { ".webp", "image/webp" },
            { ".ico", "image/x-icon" },
            { ".woff", "font/woff" },
            { ".woff2", "font/woff2" },
            { ".ttf", "font/ttf" },
            { ".otf", "font/otf" },
            { ".mp3", "audio/mpeg" },
            { ".ogg", "audio/ogg" },
            { ".wav", "audio/wav" },
            { ".m4a", "audio/mp4" },
            { ".mp4", "video/mp4" },
            { ".webm", "video/webm" },
            { ".wasm", "application/wasm" },
            { ".zip", "application/zip" },
        };

        public int MediaTypeCount => _mediaTypes.Count;

        public bool TryGetMediaType(string extension, out string mediaType)
        {
            mediaType = null;
            if (string.IsNullOrWhiteSpace(extension))
            {
                return false;
            }

            if (!extension.StartsWith("."))
            {
                extension = "." + extension;
            }

            return _mediaTypes.TryGetValue(extension, out mediaType);
        }

        public bool TryGetMediaType(Uri uri, out string mediaType)
        {
            mediaType = null;
            if (uri == null)
            {
                return false;
            }

            return TryGetMediaType(Path.GetExtension(uri.AbsolutePath), out mediaType);
        }
    }
}
