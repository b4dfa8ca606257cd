/*
 * Records the user's App Tracking Transparency answer as a privacy setting. RecordATTStatus drops
 * Unknown. For other statuses, SetPrivacySettingValues wraps the setting id and value in a
 * SetValuesCommand that carries one selection, and posts it to the privacy path on the engine's
 * Api. The engine is resolved from the dependency locator each time it is used.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Api.PrivacyApi
{
    public class PrivacyApiClient :
        BaseApiClient,
        IPrivacyApiClient
    {
        private const int ATT_PRIVACY_SETTING_ID = 1;

        /// <summary>
        /// Looked up on every access rather than held in a field, so the engine registered at call
        /// time is the one used.
        /// </summary>
        private IGamingNetworkEngine engine => App.DependencyLocator.Get<IGamingNetworkEngine>();

        public PrivacyApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public async Task RecordATTStatus(AppTrackingTransparencyPermissionStatus status, string deviceId, string advertiserId)
        {
            // For Unknown no request is made, and the returned task completes at once.
            if (status == AppTrackingTransparencyPermissionStatus.Unknown)
            {
                return;
            }

            // The enum's integer value is sent unchanged as the setting value id.
            await SetPrivacySettingValues(ATT_PRIVACY_SETTING_ID, (int)status, deviceId, advertiserId);
        }

        private async Task SetPrivacySettingValues(int settingId, int settingValueId, string deviceId, string advertiserId)
        {
            var command = new SetValuesCommand
            {
                App = "SB",
                DeviceId = deviceId,
                AdvertiserId = advertiserId,
                SettingValues = new List<PrivacySettingSelection>
                {
                    new PrivacySettingSelection
                    {
                        PrivacySettingId = settingId,
                        PrivacySettingValueId = settingValueId
                    }
                }
            };

            await Post<SetValuesCommand, object>(engine.Api, "privacy/v1", command);
        }

        private enum PrivacyApiEndpoints
        {
            SetValuesCommand
        }
    }
}
