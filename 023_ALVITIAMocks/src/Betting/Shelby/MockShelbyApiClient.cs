using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Shelby;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Foundation;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ALVITIA.Mocks.Betting.Shelby
{
    public class MockShelbyApiClient : IShelbyApiClient
    {
        /// <summary>
        /// Only BetHistoryType.all has a canned file; other types return an empty response.
        /// fromDate is ignored.
        /// </summary>
        public async Task<IOperationResult<ShelbyBetsResponse>> GetBets(Int32 numberOfBets = 50, BetHistoryType types = BetHistoryType.all, DateTime? fromDate = null, DateTime? toDate = null)
        {
            // Delay grows with the count asked for, 4 ms per bet, so 50 bets wait 200 ms.
            await Task.Delay(4 * numberOfBets);
            String jsonFileName = null;

            if (types == BetHistoryType.all)
            {
                jsonFileName = "BetHistoryAll.json";
            }

            if (jsonFileName == null)
            {
                return await Task.FromResult(new OperationResult<ShelbyBetsResponse>(new ShelbyBetsResponse()));
            }
            else
            {
                var shelbyBetsResponse = FileUtility.GetParsedMockData<ShelbyBetsResponse, MockJSONDummy>(jsonFileName);
                
                //* If the toDate is null, then max the it will represent the end of peroid we want to retrieve.
                shelbyBetsResponse.Bets = shelbyBetsResponse.Bets.Where(b => b.PlacementDate <= (toDate ?? DateTime.MaxValue)).Take(numberOfBets).ToArray();

                return new OperationResult<ShelbyBetsResponse>(shelbyBetsResponse);
            }
        }
    }
}
