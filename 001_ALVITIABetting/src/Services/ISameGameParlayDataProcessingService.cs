using System;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Constants;

namespace ALVITIA.Betting.Services
{
    /// <summary>
    /// Cache of the same game parlays priced on the slip, kept in step with the picks.
    /// </summary>
    public interface ISameGameParlayDataProcessingService
    {
        void TryAddToCache(SameGameParlayModel sameGameParlayModel);
        void TryRemoveFromCache(SameGameParlayModel sameGameParlayModel);
        void TryRemoveAllData(RemoveAllPicksStrategy removeAllPicksStrategy);
        void RemoveAllNotValidPicks(bool shouldRemove);
        void ResetCacheOnPlaceBets(ResetState resetState);
        void TryToUpdateSameGameParlayWith(BaseSelectedOutcomeModel oldSameGameParlay, BaseSelectedOutcomeModel newSameGameParlay, bool isFromQuickSgp, Action sameGameParlayWebViewCallback);
    }
}
