/*
 * SSE client that raises CashoutOperationsUpdate with CashOutOperationResponse updates.
 */
using System;
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Api.Enterprise
{
    public interface IEnterpriseCashoutOperationsClient : IBaseEnterpriseSSEClient
    {
        event EventHandler<CashOutOperationResponse> CashoutOperationsUpdate;
    }
}
