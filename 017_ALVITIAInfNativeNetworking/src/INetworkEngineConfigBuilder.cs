namespace ALVITIA.Inf.Native.Networking
{
    /// <summary>
    /// INetworkEngineConfigBuilder is the standard interface for configuring how the network engine and its different api clients should work.
    /// The target engine for the configuration is resolved from the main application class before the Run method is called.
    /// </summary>
    public interface INetworkEngineConfigBuilder
    {
        /// <summary>
        /// Default Url for each available Api is the production url domain prefix and the standard api client path
        /// </summary>
        NetworkEngineConfiguration GetProdDomain();

        /// <summary>
        /// Default Url for each available Api is the pre-production url domain prefix and the standard api client path
        /// </summary>
        NetworkEngineConfiguration GetPreProdDomain();

        /// <summary>
        /// Default Url for each available Api is the test url domain prefix and the standard api client path
        /// </summary>
        NetworkEngineConfiguration GetTestDomain();

        /// <summary>
        /// Default Url for each available Api is the development url domain prefix and the standard api client path
        /// </summary>
        NetworkEngineConfiguration GetDevDomain();

        /// <summary>
        /// Default Url for each available Api is the production url domain prefix
        /// The odiName given is translated to an api client path with all lower case and a version prefix.
        /// </summary>
        NetworkEngineConfiguration OdiByConvention(string odiName);
    }
}
