using System;
using System.Threading.Tasks;
using ALVITIA.Native.Utilities;
using Xamarin.Essentials;

namespace ALVITIA.Native.Misc
{
    /// <summary>
    /// Runs an OAuth sign-in page of a payment provider in the system's authentication session and
    /// returns to the app through its own URL scheme.
    /// </summary>
    public static class WebAuthenticatorService
    {
        /// <summary>
        /// Part of the URL that marks a provider's OAuth sign-in page inside the deposit web view.
        /// </summary>
        public const string TrustlyOauthLoginString = "oauth/login";

        /// <summary>
        /// The app's URL scheme, which the session calls back on.
        /// </summary>
        public static string CallbackScheme => BrandConfigUtility.GetDeeplinkFormat();

        public static async Task<WebAuthenticatorServiceResult> InitiateAuthenticationSessionAsync(string url)
        {
            try
            {
                await WebAuthenticator.AuthenticateAsync(new Uri(url), new Uri($"{CallbackScheme}://"));
                return WebAuthenticatorServiceResult.Authenticated;
            }
            catch (TaskCanceledException)
            {
                return WebAuthenticatorServiceResult.Canceled;
            }
            catch (Exception)
            {
                return WebAuthenticatorServiceResult.Error;
            }
        }
    }
}
