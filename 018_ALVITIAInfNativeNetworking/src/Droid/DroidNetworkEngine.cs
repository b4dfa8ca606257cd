using System.Net.Http;

namespace ALVITIA.Inf.Native.Networking.Droid
{
    /// <summary>
    /// Implementation of NetworkEngine for Android.
    /// </summary>
    public class DroidNetworkEngine : NetworkEngine
    {
        /// <summary>
        /// Creates a new instance of the DroidNetworkEngine class.
        /// </summary>
        /// <param name="initialConfiguration"></param>
        public DroidNetworkEngine(NetworkEngineConfiguration initialConfiguration) : base(initialConfiguration)
        {
        }

        /// <summary>
        /// Called by NetworkEngine with each configuration; this returns the Android-specific
        /// DroidApiClient so shared code never references platform types.
        /// </summary>
        protected override ApiClient CreateApiClient(IApiClientConfiguration configuration)
        {
            return new DroidApiClient(configuration);
        }
    }
}
