namespace ALVITIA.Casino.Interfaces
{
    using ALVITIA.Casino.LocalGameLaunch;
    using ALVITIA.Casino.Misc;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Manages on-demand resource requests for game assets.
    /// </summary>
    public interface IResourceRequestManager
    {
        /// <summary>
        /// Creates a resource request for the given tag
        /// </summary>
        /// <returns>Task.</returns>
        /// <param name="tag">Tag.</param>
        Task CreateODRResourceRequest(string tag);

        /// <summary>
        /// Removes the current resource request
        /// </summary>
        void RemoveResourceRequest();

        /// <summary>
        /// Gets the resource path
        /// </summary>
        string GetResourcePath();

        /// <summary>
        /// Raised when the device runs low on disk space during a request.
        /// </summary>
        event EventHandler LowDiskSpaceEvent;

        /// <summary>
        /// Gets the amount of storage left on the device
        /// </summary>
        /// <returns>The remaining internal memory storage.</returns>
        ulong GetRemainingInternalMemoryStorage();
    }
}
