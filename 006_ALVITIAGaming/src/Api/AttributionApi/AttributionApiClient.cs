/*
 * Fetches attribution data, namely the device's IP address and pending client-side events, through
 * BaseApiClient.Get against the engine's Api host. Both methods turn every exception into null, so
 * callers must handle null.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Api.AttributionApi
{
    public class AttributionApiClient : BaseApiClient, IAttributionApiClient
    {
        /// <summary>
        /// The engine is resolved from the DependencyLocator on each access, not cached.
        /// </summary>
        private IGamingNetworkEngine engine => App.DependencyLocator.Get<IGamingNetworkEngine>();

        const string AttributionProduct = "sboffline";
        
        /// <summary>
        /// The enum values 0 and 1 are passed to Get as endpoint codes.
        /// </summary>
        private enum AttributionEndPoints
        {
            GetIPAddress,
            GetPendingEvents
        }

        

        public AttributionApiClient(INavigationContext navigationContext) : base(navigationContext) { }

        public async Task<GetIPAddressResponse> GetIPAddress()
        {
            try
            {
                return await Get<GetIPAddressResponse>(
                    engine.Api,
                    $"attributions/v1/ip.json",
                    (int)AttributionEndPoints.GetIPAddress
                );
            }
            catch (Exception e)
            {
                Console.WriteLine("exception here: " + e);
                return null;
            }
        }

        public async Task<PendingEventsResponse> GetPendingEvents()
        {
            try
            {
                // Without an install key no request is made, and the caller gets null, the same as
                // on failure.
                if (String.IsNullOrEmpty(engine.DeviceInstallKey))
                {
                    return null;
                }

                // For example, key "abc" gives
                // events/v1/clientsideevents/abc/pull/sboffline?format=json.
                return await Get<PendingEventsResponse>(
                    engine.Api,
                    $"events/v1/clientsideevents/{engine.DeviceInstallKey}/pull/{AttributionProduct}?format=json",
                    (int)AttributionEndPoints.GetPendingEvents
                );
            }
            catch (Exception)
            {

                return null;
            }
        }
    }
}
