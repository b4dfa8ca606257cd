/*
 * Sends an encrypted location result for server verification and turns the reply into an updated
 * GeoLocationUpdateStatus. Only statuses already marked Passed are sent; others are returned
 * untouched. The reply's side effects run first: troubleshooter messages are stored, a site
 * experience is broadcast, the license is invalidated for immediate retries, and the recheck
 * config and expiration are copied onto the status. The status is then marked verified, replaced
 * by a restricted-reason status for known error codes, or returned as is.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Ident.Location.Contracts;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Misc;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Ident.Location.Utilities;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Utilities;
using Plugin.DeviceInfo;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Ident.Location
{
    public class GeoLocationValidator : IGeoLocationValidator
    {
        private readonly ITrumpClient _trumpClient;
        private readonly GchModelBuilder _gchBuilder;
        private readonly IAppStorage _appStorage;

        public GeoLocationValidator(INetworkEngine networkEngine, INavigationContext navigationContext,
            IAppStorage appStorage)
        {
            _trumpClient = new TrumpClient(networkEngine, navigationContext);
            _gchBuilder = new GchModelBuilder(networkEngine);
            _appStorage = appStorage;
        }

        public async Task<GeoLocationUpdateStatus> ValidateLocationAsync(GeoLocationUpdateStatus status,
            string geoLocationMethod)
        {
            // Any other process status skips the server call entirely.
            if (status.LocationProcessStatus == LocationUpdateStatus.Passed)
            {
                try
                {
                    VerifyLocationResponse response;

                    // Each call gets a fresh GUID as its request identifier.
                    // TrumpClient.VerifyLocationAsync wraps its failures in an exception, which
                    // the outer catch turns into a NotEnoughInformation status.
                    response = await _trumpClient.VerifyLocationAsync(geoLocationMethod,
                            Guid.NewGuid().ToString(),
                            CrossDeviceInfo.Current.Id, status.EncryptedResponse)
                        .ConfigureAwait(false);

                    // The GCH comes from this class's own GchModelBuilder and feeds both the toast
                    // and the Restricted check below.
                    var gch = _gchBuilder.GeoLocation;

                    try
                    {
                        if (_appStorage.ContainsSetting(AppStorageSettingKey.GCHToastTrackingEnabled) &&
                            _appStorage.GetSetting<bool>(AppStorageSettingKey.GCHToastTrackingEnabled))
                        {
                            ToastMessageUtil.LongToast(
                                $"ValidateLocationAsync: Id-{gch.Id}, Expires- {gch.Expires}, GeolocateInSeconds- {gch.GeolocateInSeconds}");
                        }
                    }
                    catch (Exception e)
                    {
                        // ignored
                    }

                    // A null response skips every side effect here, because each check uses the
                    // null-conditional operator.
                    if (response?.TroubleshooterMessages != null)
                    {
                        await _appStorage.SetSetting(AppStorageSettingKey.LocationTroubleshooterMessage,
                            response.TroubleshooterMessages);
                    }

                    if (!string.IsNullOrWhiteSpace(response?.SiteExperienceToUse))
                    {
                        SafeMessagingCenter.Send(this,
                            LocationMessagingCenterKeys.SiteExperienceFromHardCheck.ToString(),
                            response.SiteExperienceToUse);
                    }

                    if (response?.RecheckConfig != null && response.RecheckConfig.RetryImmediately)
                    {
                        // The flow is resolved through the service locator at call time rather
                        // than injected in the constructor.
                        LocationApp.Instance.DependencyLocator.Get<IGeoLocationFlow>().InvalidateLicense();
                    }

                    // A missing expiration is passed as DateTimeOffset.MinValue, the same value
                    // that ScheduleRefresh(RecheckConfig, ...) replaces with the GCH expiration.
                    status.SetGeolocationRecheckConfigAndExpiration(response?.RecheckConfig,
                        response?.Expiration ?? DateTimeOffset.MinValue);

                    // Success needs both no error status and an unrestricted GCH. A restricted GCH
                    // with no error code falls through the switch and returns the status carrying
                    // only the recheck data.
                    if (response?.ErrorStatus == null && !_gchBuilder.GeoLocation.Restricted)
                    {
                        status.SetLocationVerificationSuccessful();
                        return status;
                    }

                    // Each known code becomes a new Passed status with an empty message and a
                    // restricted reason; for example, GEO-2007 gives OutOfBoundary. Unknown codes
                    // fall through to the final return.
                    switch (response?.ErrorStatus?.Code)
                    {
                        case "GEO-2004":
                            return new GeoLocationUpdateStatus(LocationUpdateStatus.Passed, "",
                                GeoLocationRestrictedReason.NotEnoughInformation);
                        case "GEO-2005":
                            return new GeoLocationUpdateStatus(LocationUpdateStatus.Passed, "",
                                GeoLocationRestrictedReason.BlockedSoftware);
                        case "GEO-2006":
                            return new GeoLocationUpdateStatus(LocationUpdateStatus.Passed, "",
                                GeoLocationRestrictedReason.BlockedService);
                        case "GEO-2007":
                            return new GeoLocationUpdateStatus(LocationUpdateStatus.Passed, "",
                                GeoLocationRestrictedReason.OutOfBoundary);
                        case "GEO-2008":
                            return new GeoLocationUpdateStatus(LocationUpdateStatus.Passed, "",
                                GeoLocationRestrictedReason.UnconfirmedBoundary);
                    }
                }
                catch (Exception)
                {
                    // Any exception, including one from the storage write or the messaging send,
                    // yields a Passed status with a NotEnoughInformation reason instead of
                    // propagating.
                    return new GeoLocationUpdateStatus(LocationUpdateStatus.Passed, "Error verifying location",
                        GeoLocationRestrictedReason.NotEnoughInformation);
                }
            }

            return status;
        }
    }
}
