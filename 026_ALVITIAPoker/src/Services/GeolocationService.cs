/*
 * Decides whether poker may proceed based on location. It first requires location-when-in-use
 * permission. If the geolocation module then reports a restricted or blocked context, it hands off
 * to the restricted-location flow and succeeds only if that flow grants access. Any other context
 * passes straight through as true.
 */
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Native.Interfaces;
using ALVITIA.Sportsbook.Location;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace ALVITIA.Poker.Services
{
    public class GeolocationService : IGeolocationService
    {
        private readonly IGeoLocationModule _geoLocationModule;
        private readonly IRestrictedLocationFlow _restrictedLocationFlow;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;

        public GeolocationService(IGeoLocationModule geoLocationModule,
                                  IRestrictedLocationFlow restrictedLocationFlow,
                                  IGamingNetworkEngine gamingNetworkEngine)
        {
            _geoLocationModule = geoLocationModule;
            _restrictedLocationFlow = restrictedLocationFlow;
            _gamingNetworkEngine = gamingNetworkEngine;
        }

        /// <summary>
        /// Returns false when permission is not granted, and no geolocation check runs in that
        /// case.
        /// </summary>
        public async Task<bool> StartAsync()
        {
            var permissions = await CheckLocationServicesAccessPermissionsAsync();

            if (!permissions)
            {
                return false;
            }

            if (_geoLocationModule.CurrentGeolocationStatus.Context == GeolocationContext.Restricted ||
                _geoLocationModule.CurrentGeolocationStatus.Context == GeolocationContext.Blocked)
            {
                return await KickOffRestrictedLocationFlowAsync();
            }

            return true;
        }

        private async Task<bool> CheckLocationServicesAccessPermissionsAsync()
        {
            if (await GetLocationServicesPermissionAsync() == PermissionStatus.Granted)
            {
                return true;
            }

            return false;
        }

        private async Task<PermissionStatus> GetLocationServicesPermissionAsync()
        {
            // Only queries the current status through Plugin.Permissions and never asks the user,
            // so a permission the user has not yet decided counts as not granted.
            return await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.LocationWhenInUse);
        }

        private async Task<bool> KickOffRestrictedLocationFlowAsync()
        {
            // Passes the module's restriction reason and the sportsbook base URI as text, tagged
            // with a poker-specific source string. Any result other than Granted yields false.
            var restrictedLocationFlowResult = await _restrictedLocationFlow.StartAsync(_geoLocationModule.CurrentGeolocationStatus.GeoLocationRestrictedReason, _gamingNetworkEngine.SportsbookBase.BaseUri.ToString(), "Poker-GeolocationCheck", true, false, true, "DefaultContext");

            if (restrictedLocationFlowResult == RestrictedLocationStatus.Granted)
            {
                return true;
            }

            return false;
        }
    }
}
