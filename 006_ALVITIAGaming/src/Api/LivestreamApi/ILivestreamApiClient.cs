/*
 * Resolves stream URLs either from a provider event id or from an event's media, and handles the
 * IMG stream flow in separate steps.
 */
using ALVITIA.Native.Api.SportingEvents.Contracts;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.LivestreamApi
{
    public interface ILivestreamApiClient
    {
        Task<string>
        GetStreamUrl(string providerEventId);

        Task<string>
        GetStreamUrlFromEventMedia(EventMedia eventMedia);

        Task<IMGAuthTokenResponse>
        GetIMGAuthToken();

        /// <summary>
        /// Both IMG stream calls take the auth token response from GetIMGAuthToken; GetIMGStreamUrl
        /// returns a URL synchronously from the same two inputs.
        /// </summary>
        Task<IMGStreamResponse>
        GetIMGStream(string streamId, IMGAuthTokenResponse authTokenResponse);

        string
        GetIMGStreamUrl(string streamId, IMGAuthTokenResponse authTokenResponse);
    }
}
