using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;

namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    /// <summary>
    /// Unpacks a game archive embedded in the assembly into persistent storage: the archive is
    /// written beside its target folder, extracted there and then deleted.
    /// </summary>
    public class EmbeddedResourceUnarchiver : BaseEmbeddedResource, IEmbeddedResourceUnarchiver
    {
        private readonly string _persistentStorageDirectory;
        private readonly IList<string> _archiveExtensions = new List<string> { ".7z", ".bz2", ".tar", ".tgz", ".zip" };

        public EmbeddedResourceUnarchiver(Assembly assembly, string contentPrefix, string persistentStorageDirectory)
            : base(assembly, contentPrefix)
        {
            if (string.IsNullOrWhiteSpace(persistentStorageDirectory)) throw new ArgumentNullException(nameof(persistentStorageDirectory));

            _persistentStorageDirectory = persistentStorageDirectory;
        }

        public bool ArchiveExists(string path)
        {
            if (!PathContainsArchive(path)) throw new ArgumentException("Path must contain a valid archive format.");

            return _resources.ContainsKey(path);
        }

        public void Unarchive(string archiveFilePath)
        {
            if (string.IsNullOrWhiteSpace(archiveFilePath)) throw new ArgumentNullException(nameof(archiveFilePath));

            if (!PathContainsArchive(archiveFilePath)) throw new ArgumentException("Path must contain a valid archive format.");

            if (!_resources.TryGetValue(archiveFilePath, out var resourceFilePath)) throw new Exception($"File {archiveFilePath} not found in assembly");

            var archiveFile = Path.GetFullPath(_persistentStorageDirectory + archiveFilePath);
            var gameDirectory = Directory.CreateDirectory(Path.GetDirectoryName(archiveFile) ?? throw new Exception($"Directory {archiveFile} not found"));

            using (var gameResources = _assembly.GetManifestResourceStream(resourceFilePath))
            using (var file = File.Create(archiveFile))
            {
                gameResources.CopyTo(file);
            }

            try
            {
                using (var archive = ZipFile.OpenRead(archiveFile))
                {
                    foreach (var entry in archive.Entries)
                    {
                        var destinationPath = Path.Combine(gameDirectory.FullName, entry.FullName);

                        if (string.IsNullOrEmpty(entry.Name))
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
                File.Delete(archiveFile);
            }
        }

        private bool PathContainsArchive(string path) => _archiveExtensions.Contains(Path.GetExtension(path));
    }
}
