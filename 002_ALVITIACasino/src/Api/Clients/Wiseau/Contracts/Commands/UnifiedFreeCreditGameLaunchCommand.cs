/*
 * Request body for the unified free-credit launch. It validates the game id and redirect URI, and
 * chooses agent type and loading strategy by the same iOS-and-ODR rule as GameLaunchCommand.
 * Unlike that class, it sends no client type or freeplay flag.
 */
using System;
using System.Runtime.Serialization;
using Xamarin.Essentials;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    [DataContract]
    public class UnifiedFreeCreditGameLaunchCommand
    {
        [DataMember(Name = "clientKey")]
        public string ClientKey { get; protected set; }

        /// <summary>
        /// The game Guid is sent under the key "slug".
        /// </summary>
        [DataMember(Name = "slug")]
        public Guid GameGuid { get; }

        [DataMember(Name = "lobbyRedirectLink")]
        public Uri RedirectUri { get; }

        [DataMember(Name = "agentType")]
        public string AgentType { get; }

        [DataMember(Name = "loadingStrategy")]
        public string LoadingStrategy { get; }

        [DataMember(Name = "gameVersion")]
        public string GameVersion { get; }

        public UnifiedFreeCreditGameLaunchCommand(Guid gameGuid, Uri redirectUri, string clientKey, bool isODREnabled, string version)
        {
            if (gameGuid == Guid.Empty)
                throw new ArgumentNullException(nameof(gameGuid));

            GameGuid = gameGuid;
            RedirectUri = redirectUri ?? throw new ArgumentNullException(nameof(redirectUri));
            // Unlike the cash command, the client key is not checked here and may be null or
            // blank.
            ClientKey = clientKey;

            // Only iOS with ODR enabled gets "native-ios" and "Local"; every other case gets
            // "native" and "Remote".
            if (DeviceInfo.Platform == DevicePlatform.iOS && isODREnabled)
            {
                AgentType = "native-ios";
                LoadingStrategy = "Local";
            }
            else
            {
                AgentType = "native";
                LoadingStrategy = "Remote";
            }

            // The version is stored as given, so null stays null.
            GameVersion = version;
        }
    }
}
