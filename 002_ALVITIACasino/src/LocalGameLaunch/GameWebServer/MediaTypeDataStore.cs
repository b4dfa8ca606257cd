using System;
using System.Collections.Generic;
using System.IO;

namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    /// <summary>
    /// Media types of the files a game's web page loads, looked up by file extension (with or
    /// without the dot, any case).
    /// </summary>
    public class MediaTypeDataStore : IMediaTypeDataStore
    {
        private static readonly IDictionary<string, string> MediaTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".html", "text/html" },
            { ".htm", "text/html" },
            { ".css", "text/css" },
            { ".js", "application/javascript" },
            { ".mjs", "application/javascript" },
            { ".json", "application/json" },
            { ".map", "application/json" },
            { ".xml", "application/xml" },
            { ".txt", "text/plain" },
            { ".png", "image/png" },
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".gif", "image/gif" },
            { ".svg", "image/svg+xml" },
            { ".webp", "image/webp" },
            { ".ico", "image/x-icon" },
            { ".mp3", "audio/mpeg" },
            { ".ogg", "audio/ogg" },
            { ".m4a", "audio/mp4" },
            { ".wav", "audio/wav" },
            { ".mp4", "video/mp4" },
            { ".webm", "video/webm" },
            { ".woff", "font/woff" },
            { ".woff2", "font/woff2" },
            { ".ttf", "font/ttf" },
            { ".otf", "font/otf" },
            { ".wasm", "application/wasm" },
            { ".atlas", "text/plain" },
            { ".fnt", "text/plain" },
            { ".zip", "application/zip" },
        };

        public int MediaTypeCount => MediaTypes.Count;

        public bool TryGetMediaType(string extension, out string mediaType)
        {
            mediaType = null;
            if (string.IsNullOrWhiteSpace(extension))
                return false;

            return MediaTypes.TryGetValue(extension.StartsWith(".") ? extension : "." + extension, out mediaType);
        }

        public bool TryGetMediaType(Uri uri, out string mediaType)
        {
            if (uri == null) throw new ArgumentNullException(nameof(uri));

            return TryGetMediaType(Path.GetExtension(uri.IsAbsoluteUri ? uri.AbsolutePath : uri.OriginalString), out mediaType);
        }
    }
}
