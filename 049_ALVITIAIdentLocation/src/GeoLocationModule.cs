using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Misc;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Ident.Location
{
    /// <summary>
    /// The app's geolocation state. A check runs the geolocation flow and turns its verdict into
    /// the current context (Verified, Restricted or Blocked with the reason); the clearance it
    /// gets is read from the "gch_sb" cookie, and a refresh is scheduled before it expires.
    /// Checks that overlap join the one running.
    /// </summary>
    public class GeoLocationModule : IGeoLocationModule
    {
        private readonly IGeoLocationFlow _geoLocationFlow;
        private readonly ITrumpClient _trumpClient;
        private readonly IGchModelBuilder _gchModelBuilder;
        private readonly IGeoLocationTaskScheduler _taskScheduler;
        private readonly ILocationAnalyticsTracker _analyticsTracker;
        private readonly ILocationPermissionFlow _permissionFlow;
        private readonly BackgroundTaskQueue<GeolocationStatus> _checks = new BackgroundTaskQueue<GeolocationStatus>();
        private bool _isChecking;
        private int _checkNumber;

        public GeoLocationModule(IGeoLocationFlow geoLocationFlow, ITrumpClient trumpClient, IGchModelBuilder gchModelBuilder,
            IGeoLocationTaskScheduler taskScheduler, ILocationAnalyticsTracker analyticsTracker,
            INavigationContext navigationContext, IAppStorage appStorage)
        {
            _geoLocationFlow = geoLocationFlow;
            _trumpClient = trumpClient;
            _gchModelBuilder = gchModelBuilder;
            _taskScheduler = taskScheduler;
            _analyticsTracker = analyticsTracker;
            _permissionFlow = new LocationPermissionFlow(navigationContext, appStorage, analyticsTracker);
            _taskScheduler.RefreshNeededForGch += async (sender, e) =>
                await ForceRefreshGeoLocationAsync(GeolocationCheckContext.GCHTaskSchedulerRefresh);
        }

        public event EventHandler NoVisitorId;
        public event EventHandler<GeolocationStatus> GeolocationContextUpdated;
        public event EventHandler GeolocationCompletedSuccess;
        public event EventHandler GeolocationCompletedFailed;

        public GeolocationStatus CurrentGeolocationStatus { get; private set; } =
            new GeolocationStatus(GeolocationContext.Idle, GeoLocationRestrictedReason.None);

        public GeoLocationRestrictedReason CurrentGeolocationContextRestrictedReason => CurrentGeolocationStatus.GeoLocationRestrictedReason;

        public string Location => GCHLocationInvalid ? null : _gchModelBuilder.GeoLocation.Location;
        public string SiteExperience => _gchModelBuilder.GeoLocation.SiteExperience;
        public string LastLocation => _gchModelBuilder.LastLocation;
        public string LastId => _gchModelBuilder.LastId;
        public string LastSiteExperience => _gchModelBuilder.LastSiteExperience;
        public string LastExpiresDate => _gchModelBuilder.LastExpiresDate;
        public string LastTimeUntilGeoLocateInSeconds => _gchModelBuilder.LastTimeUntilGeoLocateInSeconds;
        public int LastGCHStatus => _gchModelBuilder.LastStatus;
        public bool LastGCHRestricted => _gchModelBuilder.LastRestricted;

        public SoftGeolocationModel SoftGeolocationModel { get; private set; }
        public SoftGeolocationModel LastSoftGeolocationModel { get; private set; }

        public bool IsGeolocationBlockerEnabled { get; set; }
        public string LoggingContext { get; private set; }

        public bool IsPermissionAlertShown => LocationPermissionFlow.IsPermissionAlertShown;
        public bool IsLocationPermissionPageShown => LocationPermissionFlow.IsLocationPermissionPageShown;

        public bool HasUnExpiredGCH
        {
            get
            {
                var expires = _gchModelBuilder.GeoLocation.Expires;
                return expires.HasValue && expires.Value > DateTimeOffset.UtcNow;
            }
        }

        public bool GCHLocationInvalid
        {
            get
            {
                var gch = _gchModelBuilder.GeoLocation;
                return string.IsNullOrEmpty(gch.Location) || gch.Restricted;
            }
        }

        public bool GCHHasSiteExperience => !string.IsNullOrEmpty(_gchModelBuilder.GeoLocation.SiteExperience);

        public Task BeginGeoLocationChecking(string context, bool forceCheck = false)
        {
            LoggingContext = context;
            return forceCheck ? ForceRefreshGeoLocationAsync(context) : VerifyGeoLocationAsync(context);
        }

        /// <summary>
        /// An unexpired, unrestricted clearance is kept (and its refresh scheduled); otherwise a
        /// new check runs.
        /// </summary>
        public async Task VerifyGeoLocationAsync(string context)
        {
            if (HasUnExpiredGCH && !GCHLocationInvalid)
            {
                SetContext(GeolocationContext.Verified, GeoLocationRestrictedReason.None);
                _taskScheduler.ScheduleRefreshWithGch();
                return;
            }

            await ForceRefreshGeoLocationAsync(context);
        }

        public Task ForceRefreshGeoLocationAsync(string context)
        {
            return _checks.Run(() => CheckAsync(context), joinExisting: true);
        }

        private async Task<GeolocationStatus> CheckAsync(string context)
        {
            _isChecking = true;
            _checkNumber++;
            SetContext(context == GeolocationCheckContext.RestrictedLocForceGeoCheck ? GeolocationContext.RestrictedForcePopup : GeolocationContext.CheckingLocation,
                GeoLocationRestrictedReason.None);
            try
            {
                var status = await _geoLocationFlow.VerifyLocationAsync(context);
                if (string.IsNullOrEmpty(_geoLocationFlow.VisitorId))
                {
                    NoVisitorId?.Invoke(this, EventArgs.Empty);
                }

                if (!_isChecking)
                {
                    return CurrentGeolocationStatus;
                }

                if (status.IsLocationVerificationSuccessful)
                {
                    SetContext(GeolocationContext.Verified, GeoLocationRestrictedReason.None);
                    _taskScheduler.ScheduleRefresh(status.RecheckConfig, status.ExpirationTime);
                    GeolocationCompletedSuccess?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    switch (status.LocationProcessStatus)
                    {
                        case LocationUpdateStatus.Cancelled:
                            SetContext(GeolocationContext.GeoCheckCancelled, GeoLocationRestrictedReason.None);
                            break;
                        case LocationUpdateStatus.FailedHighAccuracy:
                            SetContext(GeolocationContext.HighAccuracyNeeded, status.GeoLocationRestrictedReason);
                            break;
                        default:
                            var reason = status.GeoLocationRestrictedReason == GeoLocationRestrictedReason.None
                                ? GeoLocationRestrictedReason.NotEnoughInformation
                                : status.GeoLocationRestrictedReason;
                            var blocked = reason == GeoLocationRestrictedReason.BlockedSoftware || reason == GeoLocationRestrictedReason.BlockedService;
                            SetContext(blocked ? GeolocationContext.Blocked : GeolocationContext.Restricted, reason);
                            break;
                    }
                    GeolocationCompletedFailed?.Invoke(this, EventArgs.Empty);
                }

                TrackGCH(new Dictionary<string, object>
                {
                    { "Context", context },
                    { "CheckNumber", _checkNumber },
                    { "GeolocationContext", CurrentGeolocationStatus.Context.ToString() },
                    { "RestrictedReason", CurrentGeolocationStatus.GeoLocationRestrictedReason.ToString() }
                });
                return CurrentGeolocationStatus;
            }
            finally
            {
                _isChecking = false;
            }
        }

        public bool StopGeoLocationChecking(GeoLocationCancellationReason reason)
        {
            if (!_isChecking)
            {
                return false;
            }

            _isChecking = false;
            _geoLocationFlow.CancelGeolocation(reason);
            SetContext(GeolocationContext.GeoCheckCancelled, GeoLocationRestrictedReason.None);
            return true;
        }

        /// <summary>
        /// The device's last known position, or null where the device gives none.
        /// </summary>
        public async Task<Xamarin.Essentials.Location> GetLocation(string context)
        {
            try
            {
                return await Xamarin.Essentials.Geolocation.GetLastKnownLocationAsync();
            }
            catch (Exception e)
            {
                _analyticsTracker.TrackGeolocation("GetLocationFailed", new Dictionary<string, object>
                {
                    { "Context", context },
                    { "ExceptionMessage", e.Message }
                });
                return null;
            }
        }

        public async Task<SoftGeolocationModel> SoftGeoLocationCheckFromDeviceCoordinates(string context)
        {
            var location = await GetLocation(context);
            var result = await _trumpClient.SoftGeolocationCheck(location?.Latitude, location?.Longitude) ?? new SoftGeolocationModel();
            LastSoftGeolocationModel = SoftGeolocationModel ?? result;
            SoftGeolocationModel = result;
            return result;
        }

        public Task EnsureLocationPermissionEnabled() => _permissionFlow.EnsureLocationPermissionEnabled();

        public Task EnsureLocationPermissionEnabledWithPrimerPage() => _permissionFlow.EnsureLocationPermissionEnabledWithPrimerPage();

        public void TrackGCH(Dictionary<string, object> properties)
        {
            _analyticsTracker.TrackGeolocation("GCH", properties);
        }

        public void ClearGeolocationContext()
        {
            SetContext(GeolocationContext.Idle, GeoLocationRestrictedReason.None);
        }

        public void ResetGeoLocationCheckNumber()
        {
            _checkNumber = 0;
        }

        private void SetContext(GeolocationContext context, GeoLocationRestrictedReason reason)
        {
            CurrentGeolocationStatus = new GeolocationStatus(context, reason);
            GeolocationContextUpdated?.Invoke(this, new GeolocationStatus(context, reason));
        }
    }
}
