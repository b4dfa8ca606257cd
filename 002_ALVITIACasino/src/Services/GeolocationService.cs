using System;
using System.Threading.Tasks;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace ALVITIA.Casino.Services
{
    /// <summary>
    /// The casino's location gate over the identity geolocation module: a check needs the location
    /// permission (without it LocationServiceAccessRequested is raised and the check fails), then
    /// runs one forced module check and reports whether it completed successfully. One check runs at
    /// a time; a start while one is running fails.
    /// </summary>
    public class GeolocationService : IGeolocationService, ALVITIA.Native.Interfaces.IGeolocationService
    {
        private const string Context = "Casino";

        private readonly IGeoLocationModule _geoLocationModule;
        private TaskCompletionSource<bool> _check;

        public event EventHandler<LocationServiceAccessRequestedEventArgs> LocationServiceAccessRequested;

        public GeolocationService(IGeoLocationModule geoLocationModule)
        {
            _geoLocationModule = geoLocationModule ?? throw new ArgumentNullException(nameof(geoLocationModule));
            _geoLocationModule.GeolocationCompletedSuccess += (sender, eventArgs) => _check?.TrySetResult(true);
            _geoLocationModule.GeolocationCompletedFailed += (sender, eventArgs) => _check?.TrySetResult(false);
        }

        public string Location => _geoLocationModule.Location;

        public bool IsGeoLocationCheckInProgress => _check != null;

        public async Task<bool> StartAsync()
        {
            if (_check != null)
            {
                return false;
            }

            var permissionStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.LocationWhenInUse);
            if (permissionStatus != PermissionStatus.Granted)
            {
                LocationServiceAccessRequested?.Invoke(this, new LocationServiceAccessRequestedEventArgs(permissionStatus));
                return false;
            }

            var check = _check = new TaskCompletionSource<bool>();
            try
            {
                await _geoLocationModule.BeginGeoLocationChecking(Context, true);
                return await check.Task;
            }
            finally
            {
                _check = null;
            }
        }

        public void Stop(GeoLocationCancellationReason reason)
        {
            _geoLocationModule.StopGeoLocationChecking(reason);
            _check?.TrySetResult(false);
        }
    }
}
