namespace ALVITIA.Casino.DataStores.PpwDataStore
{
    using ALVITIA.Casino.Api.Clients.Ppw;
    using ALVITIA.Casino.Models.Ppw;
    using ALVITIA.Casino.Services;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// The PPW cards of the signed-in player: rollover bonus progress, Dynasty rewards status and
    /// daily rewards ready to redeem, each fetched from the PPW service; a card the service has
    /// none of is left out. The last fetch stays cached.
    /// </summary>
    public class PpwDataStore : IPpwDataStore
    {
        private readonly IPpwApiClient _ppwApiClient;
        private readonly ISessionService _sessionService;

        public PpwDataStore(IPpwApiClient ppwApiClient, ISessionService sessionService)
        {
            _ppwApiClient = ppwApiClient ?? throw new ArgumentNullException(nameof(ppwApiClient));
            _sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
        }

        public List<PpwCardModel> CachedCards { get; set; } = new List<PpwCardModel>();

        public async Task<List<PpwCardModel>> FetchPpwDataAsync()
        {
            var userKey = _sessionService.Session?.UserKey;
            var rollover = _ppwApiClient.GetPpwRolloverBonusGameCardAsync(userKey);
            var dynasty = _ppwApiClient.GetPpwDynastyBonusGameCardAsync(userKey);
            var dailyRewards = _ppwApiClient.GetDailyRewardsPromoInfoAsync();

            var cards = new List<PpwCardModel>();
            foreach (var card in new PpwCardModel[] { await rollover, await dynasty, await dailyRewards })
                if (card != null)
                    cards.Add(card);

            CachedCards = cards;
            return cards;
        }
    }
}
