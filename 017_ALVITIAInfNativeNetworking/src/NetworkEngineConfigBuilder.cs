/*
 * Turns five domain names into endpoint sets. Each environment method yields api., secure. and
 * legacy hosts over https with a .com suffix. OdiByConvention instead derives hyphenated hosts
 * from a given name under the test domain.
 */
namespace ALVITIA.Inf.Native.Networking
{
    /// <summary>
    /// Builds NetworkEngineConfiguration for supported environments - Prod, PreProd, Test and Dev
    /// </summary>
    public class NetworkEngineConfigBuilder : INetworkEngineConfigBuilder
    {
        private readonly string _legacySubdomain;
        private readonly string _prodDomain;
        private readonly string _preProdDomain;
        private readonly string _testDomain;
        private readonly string _devDomain;

        /// <summary>
        /// Values are stored unchecked; they are validated only when a method builds a
        /// configuration, whose constructor checks each URI.
        /// </summary>
        public NetworkEngineConfigBuilder(string legacySubdomain, string prodDomain, string preprodDomain, string testDomain, string devDomain)
        {
            _legacySubdomain = legacySubdomain;
            _prodDomain = prodDomain;
            _preProdDomain = preprodDomain;
            _testDomain = testDomain;
            _devDomain = devDomain;
        }

        public NetworkEngineConfiguration GetProdDomain()
        {
            return new NetworkEngineConfiguration(
                apiUri: $"https://api.{_prodDomain}.com/",
                secureUri: $"https://secure.{_prodDomain}.com/",
                legacyUri: $"https://{_legacySubdomain}{_prodDomain}.com/");
        }

        public NetworkEngineConfiguration GetPreProdDomain()
        {
            return new NetworkEngineConfiguration(
                apiUri: $"https://api.{_preProdDomain}.com/",
                secureUri: $"https://secure.{_preProdDomain}.com/",
                legacyUri: $"https://{_legacySubdomain}{_preProdDomain}.com/");
        }

        public NetworkEngineConfiguration GetTestDomain()
        {
            return new NetworkEngineConfiguration(
                apiUri: $"https://api.{_testDomain}.com/",
                secureUri: $"https://secure.{_testDomain}.com/",
                legacyUri: $"https://{_legacySubdomain}{_testDomain}.com/");
        }

        public NetworkEngineConfiguration GetDevDomain()
        {
            return new NetworkEngineConfiguration(
                apiUri: $"https://api.{_devDomain}.com/",
                secureUri: $"https://secure.{_devDomain}.com/",
                legacyUri: $"https://{_legacySubdomain}{_devDomain}.com/");
        }

        public NetworkEngineConfiguration OdiByConvention(string odiName)
        {
            // The missing trailing slash changes nothing for these host-only URIs, whose path is
            // already the root.
            return new NetworkEngineConfiguration(
                apiUri: $"https://{odiName}-api.{_testDomain}.com",
                secureUri: $"https://{odiName}-secure.{_testDomain}.com",
                legacyUri: $"https://{odiName}.{_testDomain}.com");
        }
    }
}
