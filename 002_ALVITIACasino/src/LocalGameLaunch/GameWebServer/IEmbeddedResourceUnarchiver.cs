namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    /// <summary>
    /// Define functions necessary for unarchiving resources
    /// </summary>
    public interface IEmbeddedResourceUnarchiver
    {
        /// <summary>
        /// Checks for an archive before unarchiving it.
        /// </summary>
        bool ArchiveExists(string path);

        void Unarchive(string archiveFilePath);
    }
}
