/*
 * Async calls that create, extend or verify a play span, each yielding a PlaySpanResponse;
 * retryAttempt defaults to zero, and extend and verify can suppress web exceptions.
 */
using ALVITIA.Identity.PlaySpans.Api;

namespace ALVITIA.Identity.PlaySpans.Api
{
    public interface IPlaySpanApiClient
    {
        System.Threading.Tasks.Task<PlaySpanResponse> CreatePlaySpan(string context, int retryAttempt = 0);
        System.Threading.Tasks.Task<PlaySpanResponse> ExtendPlaySpan(string playSpanClientKey, string context, bool supressWebException = false, int retryAttempt = 0);
        System.Threading.Tasks.Task<PlaySpanResponse> VerifyPlaySpan(string playSpanClientKey, bool supressWebException = false, int retryAttempt = 0);
    }
}
