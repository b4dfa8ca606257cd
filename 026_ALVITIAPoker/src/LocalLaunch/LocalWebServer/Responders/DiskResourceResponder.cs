/*
 * Answers local web server requests from files on disk. The request path is decoded and resolved
 * under a base directory, and anything that resolves outside it is refused. Extensionless paths
 * fall back to index.htm, then index.html, and the chosen file's bytes are returned as a 200 OK
 * response; false tells the caller nothing matched.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;
using ALVITIA.Poker.LocalLaunch.Logging;
using System.Collections.Generic;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Responders
{
    public class DiskResourceResponder : IRespondable
    {
        /// <summary>
        /// Root directory that every request path is resolved under and kept inside.
        /// </summary>
        private readonly string _resourceBasePath;
        private PokerAssetType _assetType;

        public DiskResourceResponder(PokerAssetType assetType, string resourceBasePath)
        {
            if (string.IsNullOrWhiteSpace(resourceBasePath)) {
                throw new ArgumentNullException(nameof(resourceBasePath));
            }

            _assetType = assetType;
            _resourceBasePath = resourceBasePath;
        }

        public bool TryGetResponse(Uri uri, ILocalResource localResource, out HttpResponseMessage content)
        {
            if (uri == null) {
                throw new ArgumentNullException(nameof(uri));
            }

            content = null;

            // Searches the whole path, not just the last segment, so /v1.2/lobby counts as having
            // an extension and skips the index lookup.
            var extIndex = uri.AbsolutePath.LastIndexOf('.');

            string idx = string.Empty;
            var resPath = GetDiskFilePath(localResource, uri);

            // Null means the path resolved outside the base directory.
            if (resPath == null) {
                return false;
            }

            PokerLocalLaunchLogger.log($"[Poker {_assetType}] SEARCHING DISK FILE PATH: {resPath}");

            // An extensionless path must name a directory that holds an index file; on success idx
            // holds that file's full path.
            if (extIndex == -1 && !TryGetIndexFile(resPath, out idx)) {
                return false;
            }

            // Only log when we are certain not only that the key was missing, but the file itself was missing.
            if (string.IsNullOrEmpty(idx) && !File.Exists(resPath))
            {
                if(!File.Exists(resPath))
                {
                    PokerLocalLaunchLogger.LogError($"[Poker {_assetType}] UNKNOWN_FILE:" + resPath);
                }
                return false;
            }

            // The index file is served in place of the directory path.
            if (!string.IsNullOrEmpty(idx))
            {
                resPath = idx;
            }

            // The whole file is read into memory, and I/O errors, such as a file removed after the
            // existence check, propagate to the caller.
            var resBytes = File.ReadAllBytes(resPath);
            content = new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new ByteArrayContent(resBytes)
            };

            return true;
        }

        private string GetDiskFilePath(ILocalResource localResource, Uri requestedUri)
        {
            var basePath = Path.GetFullPath(Path.GetDirectoryName(localResource.ArchivePath) + "/" + Path.GetFileNameWithoutExtension(localResource.ArchivePath));
            var relativePath = Uri.UnescapeDataString(requestedUri.LocalPath);

            // One trailing slash is trimmed because the request path starts with one: base
            // /data/poker/ plus /lobby/app.js gives /data/poker/lobby/app.js.
            var resourceBasePath = _resourceBasePath.EndsWith("/")
                ? _resourceBasePath.Substring(0, _resourceBasePath.Length - 1)
                : _resourceBasePath;

            // GetFullPath collapses dot segments, so /lobby/../../etc resolves above the base and
            // fails the check below.
            var fullPath = Path.GetFullPath(resourceBasePath + relativePath);

            var fullBasePath = Path.GetFullPath(_resourceBasePath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var basePrefix = fullBasePath + Path.DirectorySeparatorChar;

            // A path is accepted only if it equals the base or starts with the base plus a
            // separator; the separator stops /data/poker2/x from matching base /data/poker. The
            // comparison is ordinal, so case must match.
            if (!string.Equals(fullPath, fullBasePath, StringComparison.Ordinal)
                && !fullPath.StartsWith(basePrefix, StringComparison.Ordinal))
            {
                return null;
            }

            return fullPath;
        }

        private bool TryGetIndexFile(string filePath, out string indexFilePath)
        {
            indexFilePath = string.Empty;
            // index.htm is tried before index.html and the first one found wins; the out value
            // stays empty when neither exists.
            var pageExtensions = new List<string>
            {
                "index.htm",
                "index.html",
            };

            foreach (var pageExtension in pageExtensions)
            {
                var fullIndexFilePath = Path.Combine(filePath, pageExtension);
                if (File.Exists(fullIndexFilePath))
                {
                    indexFilePath = fullIndexFilePath;
                    return true;
                }

            }

            return false;
        }
    }
}
