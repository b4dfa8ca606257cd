namespace ALVITIA.Inf.WebViewIntegration
{
    /// <summary>
    /// Used to provide cross-platform context of the current embedded web view.
    /// </summary>
    public interface IWebViewAppContextProvider
    {
        /// <value>
        /// App's 'Assembly.Name', or simply 'AppName' in the /Core project.
        /// </value>
        string AppName { get; }

        /// <value>
        /// App's 'Assembly.Version'
        /// </value>
        string AppVersion { get; }

        /// <value>
        /// The selected site experience.
        /// </value>
        string SiteExperience { get; }

        /// <value>
        /// The current location.
        /// </value>
        string Location { get; }
    }
}
