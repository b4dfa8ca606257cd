/*
 * Request/response calls for blurbs, keyed by one marketIds string, and for cashout information
 * lists.
 */
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager.Contracts;
using System.Collections.Generic;

namespace ALVITIA.Betting.Api.Enterprise
{
    public interface IEnterpriseApiClient
    {
        Task<List<BlurbResponse>> GetBlurbs(string marketIds);
        Task<List<CashOutInformation>> GetCashoutInformation();
    }
}
