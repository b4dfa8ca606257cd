/*
 * Looks up a requested URL as a file on disk and returns its bytes in a 200 HttpResponseMessage,
 * or returns false when no file is found. GetDiskFilePath maps the request path under the base
 * folder, or the path goes under the game's full debug archive folder when the caller asks for it.
 * Either way, IsInsideFolder must confirm that the result stays within that folder. Paths without
 * a dot are treated as folders and served through TryGetIndexFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;

namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer.Responders
{
    public class DiskResourceResponder : IRespondable
    {
        private readonly string _resourceBasePath;
                
        public DiskResourceResponder(string resourceBasePath)
        {
            if (string.IsNullOrWhiteSpace(resourceBasePath))
            {
                throw new ArgumentNullException(nameof(resourceBasePath));
            }
            _resourceBasePath = resourceBasePath;
        }
        public bool TryGetResponse(Uri uri, IResourceManagedGame resourceManagedGame, out HttpResponseMessage content, bool checkFullArchiveDebugPath)
        {
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }
            if (resourceManagedGame == null)
            {
                throw new ArgumentNullException(nameof(resourceManagedGame));
            }
            content = null;
            // A value of -1 means the path has no dot anywhere, such as /game/lobby, so it is
            // treated as a folder; a dot in a folder name also counts as a dot here.
            int length = uri.AbsolutePath.LastIndexOf('.');
            var filePath = string.Empty;

            var basePath = _resourceBasePath;
            var _filePath = GetDiskFilePath(resourceManagedGame, uri);
            // In debug mode, a game without a debug folder is a miss, not an error.
            if (checkFullArchiveDebugPath)
            {
                if (resourceManagedGame.FullArchiveDebugPath != null)
                {
                    basePath = resourceManagedGame.FullArchiveDebugPath;
                    _filePath = Path.Combine(resourceManagedGame.FullArchiveDebugPath, Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/'));
                }
                else
                {
                    return false;
                }
            }
            if (!IsInsideFolder(basePath, _filePath))
            {
                ODRLogger.logError("[RESOURCE MANAGER] PATH OUTSIDE RESOURCE FOLDER: " + _filePath);
                return false;
            }
            ODRLogger.log("[RESOURCE MANAGER] SEARCHING DISK FILE PATH: " + _filePath);
            // A folder path needs index.htm or index.html. When one is found, filePath holds it
            // and the existence check below is skipped.
            if (length == -1 && !TryGetIndexFile(_filePath, out filePath))
            {
                return false;
            }
            if (string.IsNullOrEmpty(filePath) && !File.Exists(_filePath))
            {
                // Missing files are logged only in debug mode.
                if(File.Exists(_filePath) == false && checkFullArchiveDebugPath)
                    ODRLogger.logError("[RESOURCE MANAGER] UNKNOWN_FILE:" + _filePath);
                return false;
            }
            if (!string.IsNullOrEmpty(filePath))
            {
                _filePath = filePath;
            }
            // The whole file is read into memory, and any IO error propagates to the caller.
            var contentBytes = File.ReadAllBytes(_filePath);
            content = new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new ByteArrayContent(contentBytes)
            };
            return true;
        }

        private string GetDiskFilePath(IResourceManagedGame resourceManagedGame, Uri requestedUri)
        {
            // The game's folder is its archive path without the extension; for example, an archive
            // named abc.zip maps to a sibling folder named abc.
            var guidFolder = Path.GetFullPath(Path.GetDirectoryName(resourceManagedGame.ArchivePath) + "/" + Path.GetFileNameWithoutExtension(resourceManagedGame.ArchivePath));
            var localPath = Uri.UnescapeDataString(requestedUri.LocalPath);
            // When the remote asset path is not the root, that path in the request is replaced by
            // the game folder before the base path is prepended.
            if (resourceManagedGame.RemoteAssetPath.LocalPath != "/")
            {
                localPath = Uri.UnescapeDataString(requestedUri.LocalPath.Replace(resourceManagedGame.RemoteAssetPath.LocalPath, guidFolder));
            }

            return Path.GetFullPath(_resourceBasePath + localPath);
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            var root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var fullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // Comparing against the root plus a separator stops a sibling such as /res-old from
            // matching the root /res. The comparison is case-sensitive.
            return fullPath == root || fullPath.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal);
        }

        private bool TryGetIndexFile(string filePath, out string indexFilePath)
        {
            indexFilePath = string.Empty;
            var indexFileList = new List<string>() { "index.htm", "index.html" };
            foreach (var indexFile in indexFileList)
            {
                var _filePath = Path.Combine(filePath, indexFile);
                if (File.Exists(_filePath))
                {
                    indexFilePath = _filePath;
                    return true;
                }
            }
            return false;
        }
    }
}
