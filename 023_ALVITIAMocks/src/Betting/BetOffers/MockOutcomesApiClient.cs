/*
 * Serves outcome lookups from a JSON file named by JsonFileName plus ".json", parsed into an
 * OutcomesResponse. When ShouldReturnOnlySpecifiedOutcomes is set, each offer keeps only the
 * outcomes whose ProviderOutcomeId is among the requested ids. Otherwise the ids are ignored and
 * the file's contents come back as parsed.
 */
using ALVITIA.Betting.Api.BetOffers;
using ALVITIA.Gaming.Api.BetOffers;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Mocks.Betting.BetOffers
{
    public class MockOutcomesApiClient : IOutcomesApiClient
    {
        /// <summary>
        /// The default reads "Outcomes.json".
        /// </summary>
        public string JsonFileName { get; set; } = "Outcomes";
        public bool ShouldReturnOnlySpecifiedOutcomes { get; set; }

        public async Task<OutcomesResponse> GetOutcomes(List<string> outcomeIds)
        {
            var outcomesResponse = await Task.FromResult(GetMockResponse<OutcomesResponse>(JsonFileName));

            if (ShouldReturnOnlySpecifiedOutcomes)
            {
                foreach (var offer in outcomesResponse.Offers)
                {
                    var outcomesList = new List<ALVITIA.Native.Api.Bookie.Contracts.Outcome>();

                    foreach (var outcome in offer.Outcomes)
                    {
                        // With filtering on, a null id list throws here.
                        if (outcomeIds.Contains(outcome.ProviderOutcomeId))
                        {
                            outcomesList.Add(outcome);
                        }
                    }

                    // An offer with no matching outcomes keeps an empty list and is not removed
                    // from Offers.
                    offer.Outcomes = outcomesList;
                }
            }

            return outcomesResponse;
        }

        private T GetMockResponse<T>(string fileName)
        {
            return FileUtility.GetParsedMockData<T, MockJSONDummy>(fileName + ".json");
        }
    }
}
