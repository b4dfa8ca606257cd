/*
 * A single call that sends a SuggestionsRequest and returns the suggestions response.
 */
using System.Threading.Tasks;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Betting.Api.SuggestedBetsApi.Contracts;

namespace ALVITIA.Betting.Api.SuggestedBetsApi
{
    public interface ISuggestedBetsApiClient
    {
        Task<SuggestionsResponse> GetSuggestions(SuggestionsRequest request);
    }
}
