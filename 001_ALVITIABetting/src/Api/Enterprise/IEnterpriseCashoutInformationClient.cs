/*
 * SSE client that reports CashOutInformation changes through CashoutInformationUpdate and can also
 * fetch the whole list on demand.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Api.Enterprise
{
    public interface IEnterpriseCashoutInformationClient : IBaseEnterpriseSSEClient
    {
        event EventHandler<CashOutInformation> CashoutInformationUpdate;
        Task<List<CashOutInformation>> GetCashoutInformation();
    }
}
