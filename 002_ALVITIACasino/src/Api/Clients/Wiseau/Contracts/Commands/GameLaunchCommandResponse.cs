/*
 * Public launch result built from the deserialized response: it copies most fields directly and
 * resolves the launch URI according to whether ODR is enabled.
 */
using System;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using ALVITIA.Casino.Api.Contracts;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    public class GameLaunchCommandResponse
    {
        public bool Success { get; set; }

        public Uri Uri { get; set; }

        public ErrorStatus ErrorStatus { get; set; }

        public GameLaunchConfig GameLaunchConfig { get; set; }

        public Uri AssetsUrl { get; set; }

        public Uri ProviderApiUrl { get; set; }

        public Uri MediaAssetsUrl { get; set; }

        public string ContentProvider { get; set; }

        public GameLaunchCommandResponse(GameLaunchCommandResponseSurrogated gameLaunchCommandResponseSurrogated, bool isODREnabled)
        {
            Success = gameLaunchCommandResponseSurrogated.Success;
            // With ODR on, trailing slashes are trimmed from ProviderApiUrl before the relative
            // Url is appended: a provider address ending in "/" plus a Url beginning "/game" joins
            // with one slash. This path needs ProviderApiUrl set. With ODR off, Url must already
            // be an absolute URI.
            Uri = isODREnabled ? new Uri(gameLaunchCommandResponseSurrogated.ProviderApiUrl.ToString().TrimEnd('/') + gameLaunchCommandResponseSurrogated.Uri) : new Uri(gameLaunchCommandResponseSurrogated.Uri);
            GameLaunchConfig = gameLaunchCommandResponseSurrogated.GameLaunchConfig;
            AssetsUrl = gameLaunchCommandResponseSurrogated.AssetsUrl;
            ErrorStatus = gameLaunchCommandResponseSurrogated.ErrorStatus;
            ProviderApiUrl = gameLaunchCommandResponseSurrogated.ProviderApiUrl;
            // Stays null when the response carries no asset attributes.
            MediaAssetsUrl = gameLaunchCommandResponseSurrogated.GameAssetsAttributeModel?.MediaAssetsUrl;
            ContentProvider = gameLaunchCommandResponseSurrogated?.ContentProvider;
        }
    }   
}
