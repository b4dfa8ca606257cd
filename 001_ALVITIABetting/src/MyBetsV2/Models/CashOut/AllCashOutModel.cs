/*
 * Keeps one cash-out model per bet, built on the first request for that bet from the bet contract
 * and returned again on later requests. All models share the same update, cash-out and
 * localisation services. StartServices subscribes both services and then refreshes every cached
 * model. StopServices unsubscribes and cleans up without touching the cache. Creating, clearing,
 * refreshing and disposing the cached models all run under one lock.
 */
using System.Collections.Concurrent;
using ALVITIA.Foundation;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public class AllCashOutModel : BaseDisposeObject, IAllCashOutModel
    {
        private static readonly Inf.Native.Logger.ILogger Log = Inf.Native.Logger.LogManager.GetLogger("AllCashOutModel");
        private readonly ICashOutUpdatesService _cashOutUpdatesService;
        private readonly ICashOutService _cashOutService;
        private readonly ICashOutLocalisationService _localisation;
        private readonly object _lockObject = new object();
        /// <summary>
        /// The lock around the contains-check and the assignment keeps two callers from building
        /// separate models for the same bet.
        /// </summary>
        private readonly ConcurrentDictionary<BetId, CashOutModel> _cashOutModels = new ConcurrentDictionary<BetId, CashOutModel>();

        public AllCashOutModel(ICashOutUpdatesService cashOutUpdatesService, ICashOutService cashOutService, ICashOutLocalisationService localisation)
        {
            _cashOutUpdatesService = cashOutUpdatesService;
            _cashOutService = cashOutService;
            _localisation = localisation;
        }

        /// <summary>
        /// The sportId and bonus data are read only when the model is first created; a later call
        /// for the same bet returns the cached model even if the arguments differ.
        /// </summary>
        public CashOutModel GetCashOutModel(Api.Shelby.Contracts.ShelbyBet shelbyBet, int sportId)
        {
            lock (_lockObject)
            {
                Log.Info("Get cashOut model for bet - " + shelbyBet?.BetId);

                var betId = new BetId(shelbyBet?.BetId);
                if (!_cashOutModels.ContainsKey(betId))
                {
                    // A boost counts when either bonus has a type other than None. For example,
                    // PlayerBonus.Type EarlyWin with no Bonus gives isPlayerBoost true, isXLBoost
                    // false, isEarlyWin true, isQualifying null and containsBoost true.
                    var isPlayerBoost = shelbyBet?.PlayerBonus?.Type != null && shelbyBet.PlayerBonus.Type != Api.Shelby.Contracts.PlayerBonusType.None;
                    var isXLBoost = shelbyBet?.Bonus?.Type != null && shelbyBet.Bonus.Type != Api.Shelby.Contracts.PlayerBonusType.None;
                    // Null rather than false means there is no bonus of that kind at all.
                    bool? isEarlyWin = !isPlayerBoost ? (bool?)null : shelbyBet.PlayerBonus.Type == Api.Shelby.Contracts.PlayerBonusType.EarlyWin;
                    bool? isQualifying = !isXLBoost ? (bool?)null : shelbyBet.Bonus.Type == Api.Shelby.Contracts.PlayerBonusType.QualifyingBet;
                    
                    _cashOutModels[betId] = new CashOutModel(betId: betId,
                        combinations: null,
                        currencyCode: shelbyBet?.Currency,
                        purchaseId: shelbyBet?.ReceiptId,
                        sportId: sportId,
                        containsBoost: isPlayerBoost || isXLBoost,
                        cashOutUpdatesService: _cashOutUpdatesService,
                        cashOutService: _cashOutService,
                        localisation: _localisation,
                        isEarlyWinBoost: isEarlyWin,
                        isQualifyingBonus: isQualifying);
                }
                // Reading from the dictionary inside the lock returns the instance that is stored
                // in the cache.
                return _cashOutModels[betId];                
            }
        }

        /// <summary>
        /// Each model is disposed before the dictionary is emptied, so the next GetCashOutModel
        /// builds a fresh model.
        /// </summary>
        public void ClearContent()
        {
            Log.Info("ClearContent");

            lock (_lockObject)
            {
                foreach (var model in _cashOutModels.Values)
                {
                    model.Dispose();
                }
                _cashOutModels.Clear();
            }
        }

        /// <summary>
        /// Cached models stay in the dictionary, so a later StartServices can refresh them.
        /// </summary>
        public void StopServices()
        {
            Log.Info("StopServices");

            _cashOutUpdatesService.UnSubscribeOnCashOutInformationUpdates();
            _cashOutService.UnSubscribeOnSSE();
            _cashOutService.CleanUp();
        }

        public void StartServices()
        {
            Log.Info("StartServices");

            _cashOutUpdatesService.SubscribeOnCashOutInformationUpdates();
            _cashOutService.SubscribeOnSSE();

            // Refreshing after subscribing makes existing models request current data from the
            // newly subscribed services.
            RefreshContent();
        }

        public void RefreshContent()
        {
            Log.Info("RefreshContent");

            lock (_lockObject)
            {
                // The service state is cleaned up before each model is forced to update.
                _cashOutService.CleanUp();
                foreach (var model in _cashOutModels.Values)
                {
                    model.ForceUpdateCashOutInformation();
                }
            }
        }

        protected override void OnDispose(bool disposing)
        {
            Log.Info("OnDispose");

            // Models are disposed only on explicit disposal; the dictionary entries are left in
            // place.
            if (disposing)
            {
                lock (_lockObject)
                {
                    foreach (var model in _cashOutModels.Values)
                    {
                        model.Dispose();
                    }
                }
            }
        }
    }
}
