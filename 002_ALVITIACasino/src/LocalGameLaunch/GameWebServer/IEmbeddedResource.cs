namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    /// <summary>
    /// Looks up resources embedded in the app by name.
    /// </summary>
    public interface IEmbeddedResource
    {
        /// <summary>
        /// Returns whether or not an embedded resource is available
        /// </summary>
        /// <returns><c>true</c>, if get resource was tryed, <c>false</c> otherwise.</returns>
        /// <param name="resourceName">Resource name.</param>
        /// <param name="data">Data.</param>
        bool TryGetResource(string resourceName, out byte[] data);
    }
}
