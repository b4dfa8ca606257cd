/*
 * Checks whether a username or an email address is free by URL-encoding the value into a GET query
 * against the legacy network target and turning the response's StatusId into a bool. The
 * constructor turns off retries and sets the project and client codes that the base class's
 * network error handling uses. The two checks react to trouble in opposite ways: the username
 * check returns false on a null response or any exception, while the email check returns true in
 * both cases.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication.Contracts;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Ident.Native.Authentication.Api
{
    public class CredentialAvailabilityApiClient : BaseApiClient, ICredentialAvailabilityApiClient
    {
        INetworkEngine _networkEngine;

        public CredentialAvailabilityApiClient(INetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            // With RetryCount 0, each check sends one request and reports the outcome without
            // waiting or trying again.
            DefaultRetryOptions = new RetryOptions
            {
                RetryCount = 0,
                ExponentialRetryWait = false
            };
            // These two codes are set on the base class so that network errors from its requests
            // carry the authentication project and this particular client.
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Authentication;
            NetworkErrorApiClientCode = (int)AuthenticationApiClients.CredentialAvailabilityApiClient;
        }

        public async Task<bool> CheckUsernameAvailabilityAsync(string username)
        {
            try
            {
                // UTF-8 URL encoding keeps reserved characters inside the query value; for example
                // "a b&c" becomes "a+b%26c" instead of starting a second parameter.
                var usernameEncoded = System.Web.HttpUtility.UrlEncode(username, System.Text.Encoding.UTF8);
                var response = await Get<CredentialAvailabilityResponse>(
                    _networkEngine.Legacy,
                    $"/account/checkusername?username={usernameEncoded}",
                    (int)CredentialAvailabilityEndpoints.UsernameAvailability).ConfigureAwait(false);

                // A missing response body is treated as the name being unavailable.
                if (response == null)
                {
                    return false;
                }

                return response.StatusId == 0; // 0 if not in use, 1 otherwise
            }
            catch
            {
                // Any exception, whether from encoding, the network or deserialisation, is caught
                // and treated as unavailable.
                return false;
            }
        }

        public async Task<bool> CheckEmailAvailabilityAsync(string email)
        {
            try
            {
                // The local is named after usernames but holds the encoded email.
                var encodeUsername = System.Web.HttpUtility.UrlEncode(email, System.Text.Encoding.UTF8);
                var response = await Get<CredentialAvailabilityResponse>(
                    _networkEngine.Legacy,
                    $"/account/checkemail?email={encodeUsername}",
                    (int)CredentialAvailabilityEndpoints.EmailAvailability).ConfigureAwait(false);

                // Unlike the username check, a null response here yields true.
                if (response == null) return true;
                // True here matches StatusId 1, whereas the username check returns true for 0.
                return response.StatusId == 1;
            }
            catch
            {
                return true; // Validation error, do not duplicate messages
            }
        }

        /// <summary>
        /// Cast to int and passed as the last Get argument to name the endpoint, so
        /// UsernameAvailability is 0 and EmailAvailability is 1.
        /// </summary>
        private enum CredentialAvailabilityEndpoints { UsernameAvailability, EmailAvailability }
    }
}
