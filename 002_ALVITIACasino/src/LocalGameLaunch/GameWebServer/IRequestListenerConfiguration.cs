namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Settings that control what the local server serves, blocks or warns about.
    /// </summary>
    public interface IRequestListenerConfiguration
    {
        /// <summary>
        /// Maps asset providers to a flag for whether each one is disabled.
        /// </summary>
        IDictionary<string, bool> DisabledMediaAssetProviders { get; }

        /// <summary>
        /// Gets the URL prefixes that the listener should
        /// use to determine where to launch the game
        /// </summary>
        Uri LocalAssetServer { get; }

        /// <summary>
        /// Gets the blacklisted asset urls.
        /// </summary>
        /// <value>The blacklist.</value>
        IEnumerable<string> RequestBlackList { get; }

        /// <summary>
        /// Gets the asset urls that raise a warning.
        /// </summary>
        /// <value>The warning list.</value>
        IEnumerable<string> RequestWarningList { get; }
    }
}
