namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.LocalGameLaunch;

    /// <summary>
    /// Interface defining the basis for implementings classes designed to make use of ODR resource reuse cache.
    /// This cache saves the unarchived directory structure of the downloaded games.
    /// </summary>
    public interface IODRResourceReuseCoordinator
    {
        /// <summary>
        /// Returns the location of a cached, already unarchived resource for the name given.
        /// </summary>
        string FindCachedResource(string resourceName);

        /// <summary>
        /// Records the zip for a resource so that later launches can reuse it.
        /// </summary>
        void AddResourceZipFile(string zipLocation, string resourceName);

        void CleanUpResources();
    }
}
