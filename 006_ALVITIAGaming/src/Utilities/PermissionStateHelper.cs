using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Views;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Verification.Flows;
using ALVITIA.Ident.Native.Verification.Models;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Sportsbook.Location;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// The user's permission state per product, read from the signed-in identity's permissions,
    /// and the gate a user action passes: sign-in, the Play Store restriction, a verified location
    /// (geolocating, then the restricted-location flow) and the play permission (the fix
    /// permission flow).
    /// </summary>
    public class PermissionStateHelper : IPermissionStateHelper
    {
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IUserSessionModule _userSessionModule;
        private readonly IPlaySpanModule _playSpanModule;
        private readonly IGeoLocationModule _geoLocationModule;
        private readonly IRestrictedLocationFlow _restrictedLocationFlow;
        private readonly IFixPermissionFlow _fixPermissionFlow;
        private readonly IGamingNetworkEngine _networkEngine;
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IAppStoreInformation _appStoreInformation;

        public PermissionStateHelper(IAuthenticationModule authenticationModule, IUserSessionModule userSessionModule,
            IPlaySpanModule playSpanModule, IGeoLocationModule geoLocationModule, IRestrictedLocationFlow restrictedLocationFlow,
            IFixPermissionFlow fixPermissionFlow, IGamingNetworkEngine networkEngine, IGamingNavigationContext navigationContext,
            IAppStoreInformation appStoreInformation)
        {
            _authenticationModule = authenticationModule;
            _userSessionModule = userSessionModule;
            _playSpanModule = playSpanModule;
            _geoLocationModule = geoLocationModule;
            _restrictedLocationFlow = restrictedLocationFlow;
            _fixPermissionFlow = fixPermissionFlow;
            _networkEngine = networkEngine;
            _navigationContext = navigationContext;
            _appStoreInformation = appStoreInformation;
        }

        /// <summary>
        /// A signed-out user gets the login warning. Outside the sportsbook a Play Store build that
        /// doesn't offer the casino is blocked. Otherwise the play permission gives Full, the
        /// product's view permission ViewOnly, and neither Restricted.
        /// </summary>
        public PermissionState GetState(PermissionType type = PermissionType.Sportsbook)
        {
            if (!_authenticationModule.IsLoggedIn)
            {
                return PermissionState.NotLoggedInWarning;
            }

            if (type != PermissionType.Sportsbook && type != PermissionType.SportsBook && IsPlayStoreRestricted())
            {
                return PermissionState.PlayStoreBlocked;
            }

            var identity = _authenticationModule.Identity;
            if (identity?.HasPermission(DKPermissions.AppPermissionPlay(type)) == true)
            {
                return PermissionState.Full;
            }

            var viewPermission = type == PermissionType.Casino ? DKPermissions.AppCasinoPermissionShow : DKPermissions.AppSportsbookPermissionShow;
            return identity?.HasPermission(viewPermission) == true ? PermissionState.ViewOnly : PermissionState.Restricted;
        }

        /// <summary>
        /// Rereads the user's identity, so the states follow the permissions the servers now grant.
        /// </summary>
        public void UpdateState(string context) => _ = _userSessionModule.RefreshUserSession();

        public Task ExtendPlayspan() => _playSpanModule.VerifyPlayspan(true, nameof(ExtendPlayspan));

        /// <summary>
        /// The given state is where the user stands as the caller knows it. A signed-out user is
        /// asked to sign in first, and the state is then read again. The location must be verified
        /// (a fresh check when forced or not yet verified; else the restricted-location flow with
        /// the caller's flags); a state short of Full then runs the fix permission flow for the
        /// type, in the betting context for a bet failure.
        /// </summary>
        public async Task<bool> IsUserActionPermitted(PermissionState permissionState, string context, bool needsValidGeoToken = false,
            bool isForBetFailure = true, bool shouldPokerGeolocate = true, bool shouldForceGeolocate = false,
            string locationCheckingContext = "DefaultContext", bool checkIfPlayStoreRestricted = false, PermissionType type = PermissionType.Sportsbook)
        {
            var state = _authenticationModule.IsLoggedIn ? permissionState : PermissionState.NotLoggedInWarning;
            if (state == PermissionState.NotLoggedInWarning)
            {
                if (!await _userSessionModule.AttemptLogin(Application.Current as App, context))
                {
                    return false;
                }

                state = GetState(type);
            }

            if (state == PermissionState.PlayStoreBlocked || checkIfPlayStoreRestricted && IsPlayStoreRestricted())
            {
                await OpenPlayStoreRestrictedPopup();
                return false;
            }

            if (shouldForceGeolocate || !IsLocationVerified)
            {
                await _geoLocationModule.ForceRefreshGeoLocationAsync(context);
            }

            if (!IsLocationVerified)
            {
                var status = await _restrictedLocationFlow.StartAsync(_geoLocationModule.CurrentGeolocationStatus.GeoLocationRestrictedReason,
                    _networkEngine.SportsbookBase.BaseUri.ToString(), context, needsValidGeoToken, isForBetFailure, shouldPokerGeolocate, locationCheckingContext);
                if (status != RestrictedLocationStatus.Verified)
                {
                    return false;
                }
            }

            if (state == PermissionState.Full)
            {
                return true;
            }

            return await _fixPermissionFlow.Start(_networkEngine.SportsbookBase.BaseUri.ToString(), DKPermissions.AppPermissionPlay(type),
                DKPermissions.AppCorrectiveActionPlay(type), true, isForBetFailure ? FixPermissionContext.Betting : FixPermissionContext.POST_AUTH);
        }

        public async Task OpenPlayStoreRestrictedPopup()
        {
            var page = await Device.InvokeOnMainThreadAsync(() => new PlayStoreRestrictedPopupPage());
            await _navigationContext.PushPopupPage(page);
        }

        /// <summary>
        /// A Play Store build offers the casino only where the product config shows it there, or
        /// the Play Store override feature is on.
        /// </summary>
        public bool IsPlayStoreRestricted() =>
            _appStoreInformation.IsPlayStoreBuild()
            && !FeatureManager.IsPlayStoreOverrideEnabled()
            && !(ProductConfigurationModule.ActiveProductConfig?.ShowCasinoOnPlayStore ?? false);

        public Task CheckPlayPermission() =>
            _userSessionModule.CheckPlayPermission(Application.Current as App, FixPermissionContext.POST_AUTH, nameof(CheckPlayPermission));

        private bool IsLocationVerified => _geoLocationModule.CurrentGeolocationStatus?.Context == GeolocationContext.VerifiedLocation;
    }
}
