/*
 * Fetches bet history by count (default 50), BetHistoryType and optional from/to dates, and
 * returns it wrapped in IOperationResult.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Foundation;

namespace ALVITIA.Betting.Api.Shelby
{
    public interface IShelbyApiClient
    {
        Task<IOperationResult<ShelbyBetsResponse>> GetBets(
            int numberOfBets = 50,
            BetHistoryType types = BetHistoryType.all,
            DateTime? fromDate = null,
            DateTime? toDate = null);
    }
}
