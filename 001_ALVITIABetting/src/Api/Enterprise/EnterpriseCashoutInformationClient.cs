using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.Enterprise
{
    /// <summary>
    /// The player's cash-out values: the full list from the enterprise API, and each change as it
    /// comes on the cash-out information stream.
    /// </summary>
    public class EnterpriseCashoutInformationClient : BaseEnterpriseSSEClient, IEnterpriseCashoutInformationClient
    {
        private readonly IEnterpriseApiClient _enterpriseApiClient;

        public EnterpriseCashoutInformationClient(IGamingNetworkEngine networkEngine, IEnterpriseJWTProvider enterpriseJwtProvider, IXamarinTracker xamarinTracker,
            IEnterpriseApiClient enterpriseApiClient) : base(networkEngine, enterpriseJwtProvider, xamarinTracker)
        {
            _enterpriseApiClient = enterpriseApiClient;
        }

        public event EventHandler<CashOutInformation> CashoutInformationUpdate;

        public Task<List<CashOutInformation>> GetCashoutInformation() => _enterpriseApiClient.GetCashoutInformation();

        public override string GetPath() => "api/cashout/v1/stream/cashoutinformation";

        public override string GetUrl() => ((_networkEngine.EnterpriseSafeHarborApi as EnterpriseJsonClient)?.BaseHttpSportsApi)?.ToString() + GetPath();

        public override void OnMessageReceived(EnterpriseSSEMessage message)
        {
            var update = JsonConvert.DeserializeObject<CashOutInformation>(message.Data);
            if (update != null)
            {
                CashoutInformationUpdate?.Invoke(this, update);
            }
        }

        public override EnterpriseSSEMessage ParseDictionaryToEnterpriseSSEMessage(Dictionary<string, string> messageDictionary) =>
            new EnterpriseSSEMessage(messageDictionary.TryGetValue("id", out var id) ? id : null,
                messageDictionary.TryGetValue("event", out var name) ? name : null, messageDictionary["data"]);
    }

    /// <summary>
    /// The results of the player's cash-out requests, as they come on the cash-out operations stream.
    /// </summary>
    public class EnterpriseCashoutOperationsClient : BaseEnterpriseSSEClient, IEnterpriseCashoutOperationsClient
    {
        public EnterpriseCashoutOperationsClient(IGamingNetworkEngine networkEngine, IEnterpriseJWTProvider enterpriseJwtProvider, IXamarinTracker xamarinTracker)
            : base(networkEngine, enterpriseJwtProvider, xamarinTracker)
        {
        }

        public event EventHandler<CashOutOperationResponse> CashoutOperationsUpdate;

        public override string GetPath() => "api/cashout/v1/stream/cashoutoperations";

        public override string GetUrl() => ((_networkEngine.EnterpriseSafeHarborApi as EnterpriseJsonClient)?.BaseHttpSportsApi)?.ToString() + GetPath();

        public override void OnMessageReceived(EnterpriseSSEMessage message)
        {
            var update = JsonConvert.DeserializeObject<CashOutOperationResponse>(message.Data);
            if (update != null)
            {
                CashoutOperationsUpdate?.Invoke(this, update);
            }
        }

        public override EnterpriseSSEMessage ParseDictionaryToEnterpriseSSEMessage(Dictionary<string, string> messageDictionary) =>
            new EnterpriseSSEMessage(messageDictionary.TryGetValue("id", out var id) ? id : null,
                messageDictionary.TryGetValue("event", out var name) ? name : null, messageDictionary["data"]);
    }
}
