/*
 * Holds the bets of one My Bets tab, with loading, refreshing and load-more state as observables.
 * Its calls load the next bets, reload visibly or silently, update, remove all bets, reset the
 * empty content type, and unsubscribe.
 */
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public interface IBetTabModel
    {
        BetTab Tab { get; }

        IEnumerable<IBetModel> Bets { get; }

        IObservable<bool> IsLoading { get; }
        IObservable<bool> IsRefreshing { get; }
        IObservable<bool> IsLoadingMore { get; }
        IObservable<bool> IsLoadingMoreAvailable { get; }

        IObservable<EmptyContentTypeEnum> ContentType { get; }

        void LoadNextBets();
        void ReloadBets();
        void ReloadBetsSilent();
        void UpdateBets();
        void RemoveAllBets();
        void ResetContentType();
        void UnSubscribed();
    }
}
