/*
 * Returns canned Shelby bet history from an embedded JSON fixture, after a delay that scales with
 * the requested count. Only the "all" history type maps to a fixture; other types get an empty
 * response wrapped in an OperationResult. The fixture is deserialized anew per call, then filtered
 * and trimmed before it is returned.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Foundation;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.Shelby.MockJSON
{
    public class MockShelbyApiClient : IShelbyApiClient
    {
        public async Task<IOperationResult<ShelbyBetsResponse>> GetBets(int numberOfBets = 50, Bookie.BetHistoryType types = Bookie.BetHistoryType.all, DateTime? fromDate = null, DateTime? toDate = null)
        {
            // Waits 4 ms per requested bet, so the default 50 waits 200 ms.
            await Task.Delay(4 * numberOfBets);

            string response = null;
            switch (types)
            {
                case Bookie.BetHistoryType.all:
                    response = "BetHistoryAll";
                    break;
            }

            if (response == null)
            {
                return await Task.FromResult(new OperationResult<ShelbyBetsResponse>(new ShelbyBetsResponse()));
            }

            var betsResponse = GetMockResponse<ShelbyBetsResponse>(response);
            // Drops bets placed after toDate (no upper bound when it is null) and then keeps at
            // most numberOfBets in fixture order. For example, numberOfBets 2 with three bets
            // placed before toDate returns the first two; fromDate takes no part.
            betsResponse.Bets = betsResponse.Bets
                                            .Where(b => b.PlacementDate <= (toDate ?? DateTime.MaxValue))
                                            .Take(numberOfBets)
                                            .ToArray();
            return new OperationResult<ShelbyBetsResponse>(betsResponse);
        }

        private T GetMockResponse<T>(string fileName)
        {
            var assembly = typeof(MockJSONDummy).GetTypeInfo().Assembly;

            string resourceName = "." + fileName + ".json";

            using (var reader = new System.IO.StreamReader(assembly.GetManifestResourceStream(typeof(MockJSONDummy).Namespace + resourceName)))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }
    }
}
