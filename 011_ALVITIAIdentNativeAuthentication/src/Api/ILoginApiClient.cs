/*
 * Contract for the login service calls: password and strong-authentication login, logout, token
 * refresh, strong-authentication enrollment and the challenge steps. Login and StrongAuthLogin
 * wrap their result in ApiResponseWithException, so a caller gets either a response or the caught
 * exception. The other calls return their response type directly. InitiateChallenge takes the
 * strong-auth request key apart from its request body, because that key becomes part of the URL
 * path.
 */
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;
using ALVITIA.Ident.Native.Authentication.Contracts.RecognizedDevices;
using ALVITIA.Native.Api;

namespace ALVITIA.Ident.Native.Authentication.Api
{
    public interface ILoginApiClient
    {
        Task<ApiResponseWithException<LoginResponse>> Login(LoginRequest request);
        Task<ApiResponseWithException<LoginResponse>> StrongAuthLogin(FinishStrongAuthLoginRequest strongAuthRequest);
        Task<FinishStrongAuthLoginResponse> FinishStrongAuth(FinishStrongAuthLoginRequest strongAuthRequest);
        Task Logout();
        Task<ResendStrongAuthCodeResponse> ResendStrongAuth(ResendStrongAuthCodeRequest request);
        Task RefreshJWS();
        Task<Contracts.Registration.StrongAuthEnrollmentResponse> StrongAuthEnrollment(StrongAuthRequest request);
        Task<Contracts.Registration.FinishStrongAuthEnrollmentResponse> FinishStrongAuthEnrollment(Contracts.Registration.FinishStrongAuthEnrollmentRequest finishStrongAuthEnrollmentRequest);
        Task<AvailableChallengesResponse> GetAvailableChallenges(AvailableChallengesRequest request);
        Task<InitiateChallengeResponse> InitiateChallenge(string strongAuthRequestKey, InitiateChallengeRequest request);
        Task<CompleteChallengeResponse> CompleteChallenge(CompleteChallengeRequest request);
        Task<InitiateStrongAuthLoginResponse> InitiateStrongAuthLogin(InitiateStrongAuthLoginRequest request);
    }
}
