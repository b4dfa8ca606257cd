/*
 * Copies an embedded archive out of an assembly to persistent storage, extracts it as a zip, and
 * then deletes the copied file. Only paths ending in one of the listed archive extensions are
 * accepted, and the path must be a key of the inherited Resources map, which yields the manifest
 * resource name to read. Extraction goes into the folder that holds the copied archive file,
 * overwriting existing files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Resources;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer
{
    public class EmbeddedResourceUnarchiver : BaseEmbeddedResource, IEmbeddedResourceUnarchiver
    {
        private readonly string _persistentStorageDirectory;
        private readonly IList<string> _archiveExtensions;

        public EmbeddedResourceUnarchiver(Assembly assembly, string contentPrefix, string persistentStorageDirectory)
            : base(assembly, contentPrefix)
        {
            if (string.IsNullOrWhiteSpace(persistentStorageDirectory)) throw new ArgumentNullException(nameof(persistentStorageDirectory));

            // Contains uses exact string comparison, so ".zip" matches but ".ZIP" does not.
            _archiveExtensions = new List<string> { ".7z", ".bz2", ".tar", ".tgz", ".zip" };

            _persistentStorageDirectory = persistentStorageDirectory;
        }

        public bool ArchiveExists(string path)
        {
            // A non-archive path throws rather than returning false.
            if (!PathContainsArchive(path)) throw new ArgumentException("Path must contain a valid archive format.");

            return Resources.ContainsKey(path);
        }

        public void Unarchive(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath)) throw new ArgumentNullException(nameof(filePath));

            if (!PathContainsArchive(filePath)) throw new ArgumentException("Path must contain a valid archive format.");

            if (!Resources.TryGetValue(filePath, out var resourceFilePath)) throw new Exception($"File {filePath} not found in assembly");
            
            // The storage directory and the path are joined by plain concatenation with no
            // separator added, so filePath must supply any leading separator.
            var sourceTarFile = Path.GetFullPath(_persistentStorageDirectory + filePath);
            var gameDirectory = Directory.CreateDirectory(Path.GetDirectoryName(sourceTarFile) ?? throw new Exception($"Directory {sourceTarFile} not found"));

            using (var gameResources = _assembly.GetManifestResourceStream(resourceFilePath))
            {
                var data = new byte[gameResources.Length];
                gameResources.Read(data, 0, data.Length);
                File.WriteAllBytes(sourceTarFile, data);
            }

            try
            {
                using (var archive = ZipFile.OpenRead(sourceTarFile))
                {
                    foreach (var entry in archive.Entries)
                    {
                        // Entry names are combined with the archive's folder, so they land beside
                        // the archive file rather than in a subfolder named after it.
                        var destinationPath = Path.Combine(gameDirectory.FullName, entry.FullName);

                        // An entry whose path has no extension is treated as a directory; any
                        // other entry is written as a file after its parent folder is created.
                        if (!Path.HasExtension(destinationPath))
                            Directory.CreateDirectory(destinationPath);
                        else
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
                            entry.ExtractToFile(destinationPath, true);
                        }
                    }
                }
            }
            finally
            {
                // The copied archive is removed even when extraction throws, leaving only the
                // extracted contents.
                File.Delete(sourceTarFile);
            }
        }

        private bool PathContainsArchive(string path)
        {
            var fileExtension = Path.GetExtension(path);

            return _archiveExtensions.Contains(fileExtension);
        }
    }
}
