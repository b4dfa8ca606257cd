/*
 * Loads the static conference configuration JSON from the sportsbook base address through the base
 * client's Get, with two exponential-wait retries, and reports any failure as null.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.ConferenceConfig
{
    public class ConferenceConfigApiClient : BaseApiClient, IConferenceConfigApiClient
    {
        private IGamingNetworkEngine _networkEngine;
        public ConferenceConfigApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _networkEngine = networkEngine;
            DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
        }

        public async Task<ConferenceConfig> GetConferenceConfig()
        {
            try
            {
                // The relative path has no leading slash and is passed with SportsbookBase;
                // endpoint code 0 is sent with it.
                var path = "static/conferences/ConferenceConfig.json";

                return await Get<ConferenceConfig>(_networkEngine.SportsbookBase, path,
                    0).ConfigureAwait(false);
            }
            catch
            {
                // A failed download or parse gives null, so callers must handle a missing
                // configuration.
                return null;
            }

        }
    }
}
