/*
 * Checks for an archive at a path and extracts it.
 */
namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces
{
    public interface IEmbeddedResourceUnarchiver
    {
        bool ArchiveExists(string path);
        void Unarchive(string archiveFilePath);
    }
}
