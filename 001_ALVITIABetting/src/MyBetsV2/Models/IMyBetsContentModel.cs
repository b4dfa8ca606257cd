/*
 * Content of My Bets for the chosen tab. Bets, the empty content type and the tab are observables,
 * along with the loading, refreshing, load-more and old-bets flags. SetTab takes the login state
 * together with the tab. Other calls refresh, pull to refresh, load more, view old bets, remove
 * bets, and start or stop services.
 */
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public interface IMyBetsContentModel
    {
        IObservable<IEnumerable<IBetModel>> Bets { get; }
        IObservable<EmptyContentTypeEnum> ContentType { get; }
        IObservable<BetTab> Tab { get; }

        IObservable<bool> IsLoading { get; }
        IObservable<bool> IsRefreshing { get; }
        IObservable<bool> IsLoadingMore { get; }
        IObservable<bool> IsLoadingMoreAvailable { get; }
        IObservable<bool> IsOldBetsAvailable { get; }

        void SetTab(BetTab tab, bool isLoggedIn);
        void Refresh();
        void PullToRefresh();
        void LoadNext();
        void ViewOldBets();
        void RemoveAllBets();
        void StartServices();
        void StopServices();

    }
}
