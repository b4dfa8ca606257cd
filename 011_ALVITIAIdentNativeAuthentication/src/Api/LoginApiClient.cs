/*
 * Calls the login, strong-authentication and challenge endpoints through the inherited
 * BaseApiClient helpers, with one method per endpoint. Each method picks a relative URL, sometimes
 * appending a key from the request. It sends the request on the network engine's Api or Secure
 * channel and passes an endpoint number from RegistrationEndpoints. Logout goes to a
 * LogoutAPIClient built in the constructor from the same engine and navigation context. No request
 * method lets an exception escape: Login and StrongAuthLogin return it inside
 * ApiResponseWithException, Logout and RefreshJWS drop it, and the rest return null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;
using ALVITIA.Ident.Native.Authentication.Contracts.RecognizedDevices;
using ALVITIA.Ident.Native.Authentication.Utilities;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api;

namespace ALVITIA.Ident.Native.Authentication.Api
{
    public class LoginApiClient : BaseApiClient, ILoginApiClient
    {
        #region Private Fields

        /// <summary>
        /// Login, StrongAuthLogin and RefreshJWS use its Api channel; enrollment, resend and every
        /// challenge call use its Secure channel.
        /// </summary>
        private readonly INetworkEngine _networkEngine;
        /// <summary>
        /// Owns the logout request; Logout in this class only forwards to it.
        /// </summary>
        private readonly LogoutAPIClient _logoutAPIClient;
        private const string registerUserUrl = "/users/v1/users/?Format=json";
        private const string loginURL = "/users/v3/providers/mirilor/logins?Format=json";
        /// <summary>
        /// Replaces loginURL when AuthenticationConfigApp reports login V4 as enabled; see Login.
        /// </summary>
        private const string V4loginURL = "/users/v4/providers/mirilor/logins?Format=json";
        private const string strongAuthloginURL = "/users/v3/providers/strongauth/logins?Format=json";
        private const string logoutURL = "/users/v1/providers/mirilor/logouts?Format=json";
        private const string resendStrongAuthURL = "/authentications/v1/resends";
        private const string refreshJWS = "/users/v1/tokens/jws?format=json";
        private const string eventURL = "/events/v1/events?Format=json";
        private const string strongAuthEnrollmentURL = "/authentications/v1/enrollments";
        /// <summary>
        /// Base path only, shared with strongAuthEnrollmentURL; FinishStrongAuthEnrollment appends
        /// the enrollment key and the format query.
        /// </summary>
        private const string finishStrongAuthEnrollmentURL = "/authentications/v1/enrollments";
        private const string getAvailableChallengesV2 = "/authentications/v2/requests?format=json";
        /// <summary>
        /// Carries its own Format query and is sent unchanged by InitiateStrongAuthLogin.
        /// </summary>
        private const string initiateChallenge = "/authentications/v1/requests?Format=json";
        /// <summary>
        /// Has no query string because InitiateChallenge appends the request key and the format
        /// query to it.
        /// </summary>
        private const string initiateChallengeV2 = "/authentications/v2/requests";
        /// <summary>
        /// Shared by FinishStrongAuth and CompleteChallenge, which post different request types to
        /// it.
        /// </summary>
        private const string completeChallenge = "/authentications/v1/challenges?format=json";

        /// <summary>
        /// Each member's int value is passed as the endpoint number to the base-class calls. Values
        /// follow declaration order from 0, so inserting or reordering members changes every number
        /// after that point.
        /// </summary>
        private enum RegistrationEndpoints
        {
            Logout,
            Register,
            Login,
            StrongAuthLogin,
            StrongAuthLoginV4,
            ResendStrongAuth,
            RefreshJWS,
            RecordDeviceIdentifier,
            StrongAuthEnrollment,
            FinishStrongAuthEnrollment,
            GetAvailableChallenges,
            InitiateChallenge,
            CompleteChallenge,
            InitiateStrongAuthLogin
        }
        #endregion

        public LoginApiClient(INetworkEngine network, Inf.Native.Interfaces.INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = network;
            DefaultRetryOptions = new RetryOptions()
            {
                RetryCount = 0,
                ExponentialRetryWait = true
            };
            // Together with the endpoint number, these tag errors from this client with the
            // Authentication project and the RegistrationApiClient code.
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Authentication;
            NetworkErrorApiClientCode = (int)AuthenticationApiClients.RegistrationApiClient;
            AddRetryPopOnError();
            // Built from the same engine and navigation context, so the logout request uses the
            // same Api channel as login.
            _logoutAPIClient = new LogoutAPIClient(network, navigationContext);
        }

        #region ILoginApiClient
        /// <summary>
        /// Forwards to LogoutAPIClient and discards any exception, so the returned task completes
        /// without error whatever the outcome.
        /// </summary>
        public async Task Logout()
        {
            try
            {
                await _logoutAPIClient.Logout();
            }
            catch (Exception e)
            {
                //no need for logging this, user is moving on
            }
        }

        /// <summary>
        /// Issues a GET on the token endpoint and ignores both the returned body and any exception;
        /// the caller only learns that the attempt finished.
        /// </summary>
        public async Task RefreshJWS()
        {
            try
            {
                await Get<object>(_networkEngine.Api, refreshJWS, (int)RegistrationEndpoints.RefreshJWS);
            }
            catch (Exception e)
            {
                //we don't need to log this error
            }
        }

        /// <summary>
        /// Chooses the v3 or v4 login URL from AuthenticationConfigApp, and on the v4 path also
        /// sends sensor data in the X-acf-sensor-data header. Any exception, including one from the
        /// config lookup, comes back inside ApiResponseWithException with a null response instead
        /// of being thrown.
        /// </summary>
        public async Task<ApiResponseWithException<LoginResponse>> Login(LoginRequest request)
        {
            try
            {
                string loginUrl;
                // Stays empty on the v3 path, so that path adds no extra header.
                Dictionary<string, string> header = new Dictionary<string, string>();
                if (AuthenticationConfigApp.Instance.IsLoginV4Enabled)
                {
                    loginUrl = V4loginURL;
                    header.Add("X-acf-sensor-data", AuthenticationConfigApp.Instance.GetSensorData());
                }
                else
                {
                    loginUrl = loginURL;
                }
                return new ApiResponseWithException<LoginResponse>(await Post<LoginRequest, LoginResponse>(_networkEngine.Api, loginUrl, request, (int)RegistrationEndpoints.Login, new HttpRequestOptions { ThrowOnError = false, HttpHeaders = header }));
            }
            catch(Exception e)
            {
                return new ApiResponseWithException<LoginResponse>(null, e);
            }
        }

        /// <summary>
        /// Posts on the Secure channel with ThrowOnError false; returns null if the post throws,
        /// otherwise whatever Post yields.
        /// </summary>
        public async Task<Contracts.Registration.StrongAuthEnrollmentResponse> StrongAuthEnrollment(StrongAuthRequest request)
        {
            Contracts.Registration.StrongAuthEnrollmentResponse response = null;
            try
            {
                response = await Post<StrongAuthRequest, Contracts.Registration.StrongAuthEnrollmentResponse>(_networkEngine.Secure, strongAuthEnrollmentURL, request, (int)RegistrationEndpoints.StrongAuthEnrollment, new HttpRequestOptions { ThrowOnError = false });
            }
            catch (Exception)
            {
                //Do not post a log to the server.
            }
            return response;
        }

        public async Task<Contracts.Registration.FinishStrongAuthEnrollmentResponse> FinishStrongAuthEnrollment(Contracts.Registration.FinishStrongAuthEnrollmentRequest finishStrongAuthEnrollmentRequest)
        {
            Contracts.Registration.FinishStrongAuthEnrollmentResponse response = null;
            try
            {
                // Builds the PUT target from the request's key, e.g. key k1 gives
                // /authentications/v1/enrollments/k1?format=json. A null request throws here and
                // ends as a null result.
                var fullFinishStrongAuthEnrollmentURL = finishStrongAuthEnrollmentURL + "/" + finishStrongAuthEnrollmentRequest.strongAuthEnrollmentKey + "?format=json";
                response = await Put<Contracts.Registration.FinishStrongAuthEnrollmentRequest, Contracts.Registration.FinishStrongAuthEnrollmentResponse>(
                                                        _networkEngine.Secure,
                                                        fullFinishStrongAuthEnrollmentURL,
                                                        finishStrongAuthEnrollmentRequest,
                                                       (int)RegistrationEndpoints.FinishStrongAuthEnrollment,
                                                        new HttpRequestOptions { ThrowOnError = false }                    
                );
            }
            catch (Exception)
            {
                //Do not post a log to the server.
            }
            return response;
        }

        /// <summary>
        /// Posts to the v1 requests URL, tags the call with the InitiateStrongAuthLogin endpoint
        /// number, and returns null on exception.
        /// </summary>
        public async Task<InitiateStrongAuthLoginResponse> InitiateStrongAuthLogin(InitiateStrongAuthLoginRequest request)
        {
            InitiateStrongAuthLoginResponse response = null;
            try
            {
                response = await Post<InitiateStrongAuthLoginRequest, InitiateStrongAuthLoginResponse>(_networkEngine.Secure, initiateChallenge, request, (int)RegistrationEndpoints.InitiateStrongAuthLogin, new HttpRequestOptions { ThrowOnError = false });
            }
            catch (Exception)
            {
                //Do not post a log to the server.
            }
            return response;
        }

        /// <summary>
        /// Wraps its result the same way as Login, giving either the response or a null response
        /// with the caught exception, and uses the Api channel and the v3 strong-auth login URL.
        /// </summary>
        public async Task<ApiResponseWithException<LoginResponse>> StrongAuthLogin(FinishStrongAuthLoginRequest request)
        {
            try
            {
                return new ApiResponseWithException<LoginResponse>(await Post<FinishStrongAuthLoginRequest, LoginResponse>(_networkEngine.Api, strongAuthloginURL, request, (int)RegistrationEndpoints.StrongAuthLogin, new HttpRequestOptions { ThrowOnError = false }));
            }
            catch(Exception e)
            {
                return new ApiResponseWithException<LoginResponse>(null, e);
            }
        }

        /// <summary>
        /// Posts the finish request to the challenges URL that CompleteChallenge also uses, tagged
        /// with the StrongAuthLoginV4 endpoint number; returns null on exception.
        /// </summary>
        public async Task<FinishStrongAuthLoginResponse> FinishStrongAuth(FinishStrongAuthLoginRequest strongAuthRequest)
        {
            FinishStrongAuthLoginResponse response = null;
            try
            {
                response = await Post<FinishStrongAuthLoginRequest, FinishStrongAuthLoginResponse>(_networkEngine.Secure, completeChallenge, strongAuthRequest, (int)RegistrationEndpoints.StrongAuthLoginV4, new HttpRequestOptions { ThrowOnError = false});
            }
            catch (Exception)
            {
                //Do not post a log to the server.
            }
            return response;
        }

        public async Task<ResendStrongAuthCodeResponse> ResendStrongAuth(ResendStrongAuthCodeRequest request)
        {
            ResendStrongAuthCodeResponse response = null;
            try
            {
                // Puts the request's key in the path and also sends the whole request as the body,
                // e.g. key k1 gives /authentications/v1/resends/k1?Format=json.
                var resendStrongAuthUrlFormatted = "/authentications/v1/resends/" + request.StrongAuthRequestKey + "?Format=json";
                response = await Post<ResendStrongAuthCodeRequest, ResendStrongAuthCodeResponse>(_networkEngine.Secure, resendStrongAuthUrlFormatted, request, (int)RegistrationEndpoints.ResendStrongAuth, new HttpRequestOptions { ThrowOnError = false });
            }
            catch (Exception)
            {
                //Do not post a log to the server.
            }
            return response;
        }

        /// <summary>
        /// Posts to the v2 requests URL, whose format query is already in the constant; returns
        /// null on exception.
        /// </summary>
        public async Task<AvailableChallengesResponse> GetAvailableChallenges(AvailableChallengesRequest request)
        {
            AvailableChallengesResponse response = null;
            try
            {
                response = await Post<AvailableChallengesRequest, AvailableChallengesResponse>(_networkEngine.Secure, getAvailableChallengesV2, request, (int)RegistrationEndpoints.GetAvailableChallenges, new HttpRequestOptions { ThrowOnError = false });
            }
            catch (Exception)
            {
                //Do not post a log to the server.
            }
            return response;
        }

        public async Task<InitiateChallengeResponse> InitiateChallenge(string strongAuthRequestKey, InitiateChallengeRequest request)
        {
            InitiateChallengeResponse response = null;
            try
            {
                // Example: key k1 gives /authentications/v2/requests/k1?format=json.
                var initiateChallengeV2Formatted = $"{initiateChallengeV2}/{strongAuthRequestKey}?format=json";
                response = await Post<InitiateChallengeRequest, InitiateChallengeResponse>(_networkEngine.Secure, initiateChallengeV2Formatted, request, (int)RegistrationEndpoints.InitiateChallenge, new HttpRequestOptions { ThrowOnError = false });
            }
            catch (Exception)
            {
                //Do not post a log to the server.
            }
            return response;
        }

        /// <summary>
        /// Posts the challenge answer on the Secure channel and returns null on exception.
        /// </summary>
        public async Task<CompleteChallengeResponse> CompleteChallenge(CompleteChallengeRequest request)
        {
            CompleteChallengeResponse response = null;
            try
            {
                response = await Post<CompleteChallengeRequest, CompleteChallengeResponse>(_networkEngine.Secure, completeChallenge, request, (int)RegistrationEndpoints.CompleteChallenge, new HttpRequestOptions { ThrowOnError = false });
            }
            catch (Exception)
            {
                //Do not post a log to the server.
            }
            return response;
        }
        #endregion
    }
}
