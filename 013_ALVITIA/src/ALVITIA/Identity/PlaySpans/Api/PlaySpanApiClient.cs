using System.Threading.Tasks;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Misc;

namespace ALVITIA.Identity.PlaySpans.Api
{
    /// <summary>
    /// Creates, extends and verifies the user's play span on the secure users API. A refused create
    /// comes back with its error status; other failures come back as null unless the caller asked
    /// for web exceptions.
    /// </summary>
    public class PlaySpanApiClient : BaseApiClient, IPlaySpanApiClient
    {
        private const string playSpansURL = "/users/v1/playspans";

        private enum PlaySpanEndpoints
        {
            CreatePlaySpan,
            ExtendPlaySpan,
            VerifyPlaySpan
        }

        private readonly INetworkEngine _networkEngine;

        public PlaySpanApiClient(INetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            DefaultRetryOptions = new RetryOptions { RetryCount = 0, ExponentialRetryWait = true };
            NetworkErrorApiClientCode = (int)GamingApiClients.PlaySpanApiClient;
        }

        public Task<PlaySpanResponse> CreatePlaySpan(string context, int retryAttempt = 0)
        {
            return Send(() => Post<object, PlaySpanResponse>(_networkEngine.Secure, $"{playSpansURL}?context={context}&retryAttempt={retryAttempt}", new object(), (int)PlaySpanEndpoints.CreatePlaySpan, new HttpRequestOptions { ThrowOnError = false }), true);
        }

        public Task<PlaySpanResponse> ExtendPlaySpan(string playSpanClientKey, string context, bool supressWebException = false, int retryAttempt = 0)
        {
            return Send(() => Put<object, PlaySpanResponse>(_networkEngine.Secure, $"{playSpansURL}/{playSpanClientKey}?context={context}&retryAttempt={retryAttempt}", new object(), (int)PlaySpanEndpoints.ExtendPlaySpan), supressWebException);
        }

        public Task<PlaySpanResponse> VerifyPlaySpan(string playSpanClientKey, bool supressWebException = false, int retryAttempt = 0)
        {
            return Send(() => Get<PlaySpanResponse>(_networkEngine.Secure, $"{playSpansURL}/{playSpanClientKey}?retryAttempt={retryAttempt}", (int)PlaySpanEndpoints.VerifyPlaySpan), supressWebException);
        }

        private static async Task<PlaySpanResponse> Send(System.Func<Task<PlaySpanResponse>> call, bool supressWebException)
        {
            try
            {
                return await call();
            }
            catch (System.Exception) when (supressWebException)
            {
                return null;
            }
        }
    }
}
