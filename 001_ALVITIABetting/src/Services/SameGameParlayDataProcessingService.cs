using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Services
{
    /// <summary>
    /// The app's cache of the same game parlays on the slip, one for each provider event, written
    /// from its callers: the slip adds and removes them, clearing the slip or placing its bets
    /// empties it, and an updated parlay from the same game parlay page replaces the old one on
    /// the slip (BettingApp's bet slip).
    /// </summary>
    public class SameGameParlayDataProcessingService : ISameGameParlayDataProcessingService
    {
        private readonly Dictionary<string, SameGameParlayModel> _cache = new Dictionary<string, SameGameParlayModel>();

        public void TryAddToCache(SameGameParlayModel sameGameParlayModel)
        {
            if (sameGameParlayModel?.ProviderEventId != null)
            {
                _cache[sameGameParlayModel.ProviderEventId] = sameGameParlayModel;
            }
        }

        public void TryRemoveFromCache(SameGameParlayModel sameGameParlayModel)
        {
            if (sameGameParlayModel?.ProviderEventId != null
                && _cache.TryGetValue(sameGameParlayModel.ProviderEventId, out var cached) && cached.Id == sameGameParlayModel.Id)
            {
                _cache.Remove(sameGameParlayModel.ProviderEventId);
            }
        }

        public void TryRemoveAllData(RemoveAllPicksStrategy removeAllPicksStrategy) => _cache.Clear();

        /// <summary>
        /// Drops the cached parlays that are no longer on the slip.
        /// </summary>
        public void RemoveAllNotValidPicks(bool shouldRemove)
        {
            if (!shouldRemove)
            {
                return;
            }

            var onSlip = BettingApp.Instance?.BetSlipState?.ReadOnlySelectedOutcomes.Where(o => o.SGPModel != null).Select(o => o.SGPModel.Id).ToList();
            foreach (var key in _cache.Where(entry => onSlip == null || !onSlip.Contains(entry.Value.Id)).Select(entry => entry.Key).ToList())
            {
                _cache.Remove(key);
            }
        }

        public void ResetCacheOnPlaceBets(ResetState resetState) => _cache.Clear();

        public void TryToUpdateSameGameParlayWith(BaseSelectedOutcomeModel oldSameGameParlay, BaseSelectedOutcomeModel newSameGameParlay, bool isFromQuickSgp, Action sameGameParlayWebViewCallback)
        {
            if (BettingApp.Instance.BetSlipState.ProposeAdditionNewSGP(newSameGameParlay, isFromQuickSgp, true, sameGameParlayWebViewCallback, oldSameGameParlay))
            {
                TryRemoveFromCache(oldSameGameParlay?.SGPModel);
                TryAddToCache(newSameGameParlay.SGPModel);
            }
        }
    }
}
