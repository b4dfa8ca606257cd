/*
 * Public result of a unified free-credit launch. It is built from the deserialized response:
 * success is derived from the status, the launch URI is resolved by ODR, and the asset fields are
 * flattened from the nested model.
 */
using System;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    public class UnifiedFreeCreditGameLaunchCommandResponse
    {
        public bool Success { get; set; }

        public Uri Uri { get; set; }

        public string GameGuid { get; set; }

        public string PlayMode { get; set; }

        public ResponseStatus ResponseStatus { get; set; }

        public string ContentProvider { get; set; }

        public Uri ProviderApiUrl { get; set; }

        public Uri MediaAssetsUrl { get; set; }

        public string AssetsDirectoryName { get; set; }

        public string GameVersion { get; set; }

        public string PusherChannel { get; set; }

        public UnifiedFreeCreditGameLaunchCommandResponse(UnifiedFreeCreditGameLaunchCommandSurrogatedResponse gameLaunchSurrogatedResponse, bool isODREnabled)
        {
            // Success is true when there is no status or its ErrorCode is null or empty; an
            // ErrorCode such as "E1" makes it false.
            Success = (gameLaunchSurrogatedResponse.ResponseStatus == null || string.IsNullOrEmpty(gameLaunchSurrogatedResponse.ResponseStatus.ErrorCode));
            // With ODR on, the Url is appended to ProviderApiUrl after its trailing slashes are
            // trimmed; with ODR off, Url must be absolute.
            Uri = isODREnabled ? new Uri(gameLaunchSurrogatedResponse.ProviderApiUrl.ToString().TrimEnd('/') + gameLaunchSurrogatedResponse.Uri) : new Uri(gameLaunchSurrogatedResponse.Uri);
            GameGuid = gameLaunchSurrogatedResponse.GameGuid;
            PlayMode = gameLaunchSurrogatedResponse.PlayMode;
            ResponseStatus = gameLaunchSurrogatedResponse.ResponseStatus;
            ContentProvider = gameLaunchSurrogatedResponse.ContentProvider;
            ProviderApiUrl = gameLaunchSurrogatedResponse.ProviderApiUrl;
            // This requires GameAssetsAttributeModel to be present and MediaAssetsUrl to be an
            // absolute URI string. This line has no null-conditional, unlike the other launch
            // response.
            MediaAssetsUrl = new Uri(gameLaunchSurrogatedResponse.GameAssetsAttributeModel.MediaAssetsUrl);
            AssetsDirectoryName = gameLaunchSurrogatedResponse.GameAssetsAttributeModel.AssetsDirectoryName;
            GameVersion = gameLaunchSurrogatedResponse.GameAssetsAttributeModel.GameVersion;
            PusherChannel = gameLaunchSurrogatedResponse.PusherChannel;
        }
    }
}
