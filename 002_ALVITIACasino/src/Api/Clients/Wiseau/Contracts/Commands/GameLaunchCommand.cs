/*
 * Base for launch request bodies. It validates the game id and redirect URI and fixes the client
 * type to MOBILE. It chooses agent type and loading strategy from the device platform and the ODR
 * flag. Subclasses supply the freeplay value and may set ClientKey.
 */
using System;
using System.Runtime.Serialization;
using Xamarin.Essentials;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    [DataContract]
    public abstract class GameLaunchCommand
    {
        [DataMember(Name = "clientKey")]
        public string ClientKey { get; protected set; }

        [DataMember(Name = "gameGuid")]
        public Guid GameGuid { get; }

        [DataMember(Name = "version")]
        public string Version { get; }

        [DataMember(Name = "type")]
        public string ClientType => "MOBILE";

        [DataMember(Name = "LobbyRedirectLink")]
        public Uri RedirectUri { get; }

        [DataMember(Name = "agentType")]
        public string AgentType { get; }

        [DataMember(Name = "LoadingStrategy")]
        public string LoadingStrategy { get; }

        /// <summary>
        /// Each subclass supplies this value: true for demo launches, false for cash ones.
        /// </summary>
        [DataMember(Name = "freeplay")] 
        public abstract bool IsDemonstration { get; }

        [DataMember(Name = "gameAssetsVersion")]
        public string GameAssetsVersion { get; }

        protected GameLaunchCommand(Guid gameGuid, Uri redirectUri,  bool isODREnabled, string version, string gameAssetsVersion = null)
        {
            // An empty Guid is treated as a missing argument.
            if(gameGuid == Guid.Empty)
                throw new ArgumentNullException(nameof(gameGuid));
            GameGuid = gameGuid;
            RedirectUri = redirectUri ?? throw new ArgumentNullException(nameof(redirectUri));
            // A null version is sent as an empty string, while a null asset version stays null.
            Version = version ?? string.Empty;

            GameAssetsVersion = gameAssetsVersion;

            // Only iOS with ODR enabled gets "native-ios" and "Local". Every other case, such as
            // Android with ODR on or iOS with it off, gets "native" and "Remote".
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
        }
    }
}
