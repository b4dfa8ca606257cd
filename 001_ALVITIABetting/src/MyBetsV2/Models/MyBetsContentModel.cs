/*
 * Backs the bets list of the My Bets screen. The constructor builds one tab model for each BetTab
 * value, and all of them share one cash-out model and one share model. The public observables are
 * selectors that read the Tab state and pass on the matching tab model's values. SetTab, Refresh,
 * LoadNext and the socket handlers all act on whichever tab model the current tab selects. A
 * background check for Kambi bets fills _kambiBetsState, which gates IsOldBetsAvailable and masks
 * ContentType, while StartServices and StopServices connect and disconnect the web socket and the
 * cash-out services.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Shelby;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.EventDetails;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Betting.MyBetsV2.Models.CashOut;
using ALVITIA.Betting.MyBetsV2.Providers;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Foundation;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Native.MyBetsV2.ViewModels;
using Xamarin.Forms.Internals;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public class MyBetsContentModel : BaseDisposeObject, IMyBetsContentModel
    {
        private static readonly ILogger Log = LogManager.GetLogger("MyBetsContentModel");
        private readonly IMyBetsService _myBetsService;
        private readonly IMyBetsApiService _myBetsApiService;
        private readonly MyBetsAnalyticContext _analyticAnalyticContext;
        private readonly INetworkMonitor _networkMonitor;
        private readonly IAllCashOutModel _allCashOutModel;
        /// <summary>
        /// Holds one model per BetTab value, filled once in the constructor in enum order; every
        /// selector below finds its tab here by comparing against Tab.
        /// </summary>
        private readonly IList<IBetTabModel> _betTabs = new List<IBetTabModel>();
        private readonly State<BetTab> _tab = new State<BetTab>(BetTab.All, $"{nameof(_tab)}");
        /// <summary>
        /// Unknown until a Refresh check returns; then Available or NotAvailable, and back to
        /// Unknown after a null check result or after RemoveAllBets.
        /// </summary>
        private readonly State<KambiBetsState> _kambiBetsState = new State<KambiBetsState>(KambiBetsState.Unknown, $"{nameof(_kambiBetsState)}");
        /// <summary>
        /// Each Kambi check captures this before it starts and compares it when its result arrives;
        /// volatile because the compare runs on a thread-pool thread while RemoveAllBets increments
        /// it on the caller's thread.
        /// </summary>
        private volatile int _kambiBetsCheckVersion;
        /// <summary>
        /// Resolves the tab model for the current Tab; Refresh, LoadNext, SetTab and UpdateBets act
        /// only through it.
        /// </summary>
        private readonly Selector<IBetTabModel> _currentTab;

        private IAnalyticEventHandler _analyticEventHandler => AnalyticTracker.AnalyticHandler;

        public MyBetsContentModel(
            IMyBetsService betsService,
            IMyBetsApiService betsApiService,
            ICashOutUpdatesService cashOutUpdatesService,
            ICashOutService cashOutService,
            ICashOutLocalisationService localisation,
            IMyBetsShareService shareService,
            ITeamLogoService teamLogoService,
            IScoreInfoProvider scoreInfoProvider,
            MyBetsAnalyticContext analyticAnalyticContext,
            ITimeTickService timeTickService,
            INetworkMonitor networkMonitor)
        {
            _myBetsService = betsService;
            _myBetsApiService = betsApiService;
            _analyticAnalyticContext = analyticAnalyticContext;
            _networkMonitor = networkMonitor;

            var shareModel = new AllBetsShareModel(shareService, _analyticEventHandler, _analyticAnalyticContext);
            _allCashOutModel = new AllCashOutModel(cashOutUpdatesService, cashOutService, localisation);

            // Every BetTab value gets a model, so the First lookups in the selectors find a match
            // for any defined tab value.
            var betTabs = System.Enum.GetValues(typeof(BetTab)).Cast<BetTab>();
            foreach (var tab in betTabs)
            {
                _betTabs.Add(new BetTabModel(tab, betsService, betsApiService, teamLogoService, timeTickService, scoreInfoProvider, _allCashOutModel, shareModel, analyticAnalyticContext, _analyticEventHandler));
            }

            Bets = new Selector<IEnumerable<IBetModel>>(
                reader =>
                {
                    var currentTab = reader.Read(Tab);
                    // FirstOrDefault with ?. yields null instead of throwing when no tab model
                    // matches, whereas the other selectors use First.
                    return _betTabs.FirstOrDefault(b => b.Tab == currentTab)?.Bets;
                });

            IsLoading = new Selector<bool>(
                reader =>
                {
                    var currentTab = reader.Read(Tab);
                    return reader.Read(_betTabs.First(b => b.Tab == currentTab).IsLoading);
                });

            IsLoadingMore = new Selector<bool>(
                reader =>
                {
                    var currentTab = reader.Read(Tab);
                    return reader.Read(_betTabs.First(b => b.Tab == currentTab).IsLoadingMore);
                });

            IsLoadingMoreAvailable = new Selector<bool>(
                reader =>
                {
                    var currentTab = reader.Read(Tab);
                    return reader.Read(_betTabs.First(b => b.Tab == currentTab).IsLoadingMoreAvailable);
                });

            IsRefreshing = new Selector<bool>(
                reader =>
                {
                    var currentTab = reader.Read(Tab);
                    return reader.Read(_betTabs.First(b => b.Tab == currentTab).IsRefreshing);
                });

            IsOldBetsAvailable = new Selector<bool>(
                reader =>
                {
                    var currentTab = reader.Read(Tab);
                    // True only when the Kambi check found bets, the current tab has no further
                    // page, and it is neither loading more nor refreshing; for example Available
                    // with IsLoadingMoreAvailable false and both flags false gives true, while a
                    // page still left to load gives false.
                    var isLoadingMoreAvailable = reader.Read(_betTabs.First(b => b.Tab == currentTab).IsLoadingMoreAvailable);

                    return reader.Read(_kambiBetsState) == KambiBetsState.Available
                           && isLoadingMoreAvailable is false
                           && reader.Read(IsLoadingMore) is false
                           && reader.Read(IsRefreshing) is false;
                });

            ContentType = new Selector<EmptyContentTypeEnum>(
                reader =>
                {
                    var currentTab = reader.Read(Tab);
                    var currentContentType = reader.Read(_betTabs.First(b => b.Tab == currentTab).ContentType);

                    // When Kambi bets are known to exist, any empty-state type other than Empty
                    // becomes None; Empty, and every type while the state is Unknown or
                    // NotAvailable, passes through unchanged.
                    if (reader.Read(_kambiBetsState) == KambiBetsState.Available && currentContentType != EmptyContentTypeEnum.Empty)
                    {
                        return EmptyContentTypeEnum.None;
                    }

                    return currentContentType;
                });

            _currentTab = new Selector<IBetTabModel>(
                reader =>
                {
                    var currentTab = reader.Read(Tab);
                    return _betTabs.First(b => b.Tab == currentTab);
                });
        }

        #region IMyBetsContentModel

        public IObservable<IEnumerable<IBetModel>> Bets { get; }

        public IObservable<EmptyContentTypeEnum> ContentType { get; }

        public IObservable<BetTab> Tab => _tab;

        public IObservable<bool> IsLoading { get; }

        public IObservable<bool> IsRefreshing { get; }

        public IObservable<bool> IsLoadingMore { get; }

        public IObservable<bool> IsLoadingMoreAvailable { get; }

        public IObservable<bool> IsOldBetsAvailable { get; }

        public void SetTab(BetTab tab, bool isLoggedIn)
        {
            // Selecting the tab that is already active does nothing: no log, no analytics event,
            // no reload.
            if (_tab.Value == tab)
            {
                return;
            }

            Log.Info($"Switch to tab - {tab}, logged in - {isLoggedIn}");

            _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsOpenTab(tab));

            // Assigned before Bets and _currentTab are read below, because both are derived from
            // Tab and must refer to the newly selected tab.
            _tab.Value = tab;
            _analyticAnalyticContext.Page = tab;

            // A logged-out user still switches tab and the switch is tracked, but nothing is
            // loaded.
            if (isLoggedIn is false)
            {
                return;
            }

            // A tab that already shows bets is reloaded silently; an empty one has its content
            // type reset first and then gets a full Refresh, which includes the Kambi check.
            if (Bets.Value.Any())
            {
                RefreshSilent();
            }
            else
            {
                _currentTab.Value.ResetContentType();
                Refresh();
            }
        }

        public void Refresh()
        {
            Log.Info($"Refresh bets for tab - {_tab.Value}");

            _currentTab.Value.ReloadBets();
            _allCashOutModel.RefreshContent();

            // The Kambi check runs only while the state is Unknown, so after it settles to
            // Available or NotAvailable later refreshes skip it until RemoveAllBets resets it.
            if (_kambiBetsState.Value == KambiBetsState.Unknown)
            {
                Log.Info("Check kambi bets");
                // Snapshot of the version: if RemoveAllBets increments it before the call returns,
                // the result is dropped instead of overwriting the reset state.
                var checkVersion = _kambiBetsCheckVersion;
                // Started without awaiting, so Refresh returns before the check completes, and the
                // state is set from the thread-pool thread.
                Task.Run(
                    async () =>
                    {
                        var result = await _myBetsApiService.HasKambiBets(BetHistoryType.all);
                        if (checkVersion != _kambiBetsCheckVersion)
                        {
                            return;
                        }
                        if (result != null)
                        {
                            Log.Info($"Kambi bets - {result.Value}");
                            _kambiBetsState.Value = result.Value ? KambiBetsState.Available : KambiBetsState.NotAvailable;
                        }
                        else
                        {
                            // A null result keeps the state Unknown, so the next Refresh runs the
                            // check again.
                            _kambiBetsState.Value = KambiBetsState.Unknown;
                        }
                    });
            }
        }

        public void PullToRefresh()
        {
            Log.Info("PullToRefresh");

            Refresh();
            // Same as Refresh, plus a refresh analytics event sent after the reload has been
            // started.
            _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsRefresh);
        }

        public void LoadNext()
        {
            _currentTab.Value.LoadNextBets();
            // The count sent to analytics is read from the current tab's Bets straight after
            // LoadNextBets is called.
            _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsLoadMore(_currentTab.Value.Bets.Count()));
        }

        public void ViewOldBets()
        {
            Log.Info("ViewOldBets");

            _myBetsService.ViewOldBets();
        }

        public void RemoveAllBets()
        {
            Log.Info("RemoveAllBets");

            foreach (var betTab in _betTabs)
            {
                betTab.RemoveAllBets();
            }

            // Invalidates any Kambi check still running and resets the state, so the next Refresh
            // checks again.
            _kambiBetsCheckVersion++;
            _kambiBetsState.Value = KambiBetsState.Unknown;

            _allCashOutModel.ClearContent();
        }

        public void StartServices()
        {
            Log.Info("StartServices");

            // Connecting also reloads the current tab, silently or fully, before the cash-out
            // services start.
            WebSocketConnect();
            _allCashOutModel.StartServices();
        }

        public void StopServices()
        {
            Log.Info("StopServices");

            WebSocketDisconnect();
            _allCashOutModel.StopServices();
        }

        #endregion IMyBetsContentModel

        #region Private functions

        /// <summary>
        /// Disposes the shared cash-out model, unhooks and disconnects the web socket, then
        /// disposes each tab model that implements IDisposable.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            Log.Info("OnDispose");

            if (disposing)
            {
                _allCashOutModel.Dispose();

                if (_myBetsApiService != null)
                {
                    WebSocketDisconnect();
                }

                if (_betTabs != null)
                {
                    foreach (var betTab in _betTabs)
                    {
                        if (betTab is System.IDisposable disposableBetTab)
                        {
                            disposableBetTab.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike Refresh, this does not start the Kambi check; cash-out content is refreshed in
        /// both.
        /// </summary>
        private void RefreshSilent()
        {
            Log.Info($"Refresh bets silent for tab - {_tab.Value}");

            _currentTab.Value.ReloadBetsSilent();
            _allCashOutModel.RefreshContent();
        }

        private void UpdateBets()
        {
            Log.Info($"Update bets for tab - {_tab.Value}");

            // After a reconnect only the current tab is updated; the other tabs only had their
            // subscriptions dropped.
            _currentTab.Value.UpdateBets();
        }

        private void WebSocketConnect()
        {
            WebSocketConnectImpl();

            // Checks every tab, not only the current one: if any tab holds bets the current tab
            // reloads silently, otherwise it gets a full Refresh with the Kambi check.
            var betsAvailable = _betTabs.Any(bt => bt.Bets.Any());

            if (betsAvailable)
            {
                RefreshSilent();
            }
            else
            {
                Refresh();
            }
        }

        private void WebSocketDisconnect()
        {
            // Removes all four handlers, including the network listener added after a lost
            // connection, so nothing reconnects after this call.
            _myBetsApiService.OnWebSocketConnect -= OnWebSocketConnect;
            _myBetsApiService.OnWebSocketReconnect -= OnWebSocketReconnect;
            _myBetsApiService.OnWebSocketConnectionLost -= OnWebSocketConnectionLost;
            _networkMonitor.NetworkChanged -= NetworkMonitorOnNetworkChanged;

            _myBetsApiService.WebSocketDisconnect();
            UnSubscribed();
        }

        private void WebSocketConnectImpl()
        {
            // Removing before adding keeps handlers from stacking when this runs again after a
            // network change, and removing a handler that is not attached does nothing. The
            // connection-lost handler is attached only once OnWebSocketConnect fires.
            _myBetsApiService.OnWebSocketConnect -= OnWebSocketConnect;
            _myBetsApiService.OnWebSocketReconnect -= OnWebSocketReconnect;
            _myBetsApiService.OnWebSocketConnectionLost -= OnWebSocketConnectionLost;

            _myBetsApiService.OnWebSocketConnect += OnWebSocketConnect;
            _myBetsApiService.OnWebSocketReconnect += OnWebSocketReconnect;
            _myBetsApiService.WebSocketConnect();
        }

        private void OnWebSocketReconnect()
        {
            Log.Info("OnWebSocketReconnect");

            // On reconnect every tab drops its subscriptions, and then only the current tab is
            // updated.
            UnSubscribed();
            UpdateBets();
        }

        private void OnWebSocketConnect()
        {
            Log.Info("OnWebSocketConnect");

            // Once connected, network changes are no longer watched, and a lost connection is
            // watched instead.
            _networkMonitor.NetworkChanged -= NetworkMonitorOnNetworkChanged;
            _myBetsApiService.OnWebSocketConnectionLost += OnWebSocketConnectionLost;
        }

        private void OnWebSocketConnectionLost()
        {
            Log.Info("OnWebSocketConnectionLost");

            // Switches from watching the socket to watching the network; the handler removes
            // itself, so it fires once per connection, and the network handler reconnects when
            // connectivity returns.
            _networkMonitor.NetworkChanged += NetworkMonitorOnNetworkChanged;
            _myBetsApiService.OnWebSocketConnectionLost -= OnWebSocketConnectionLost;
            UnSubscribed();
        }

        private void NetworkMonitorOnNetworkChanged()
        {
            // Only an available network triggers a reconnect, and this path connects without the
            // reload that StartServices does.
            if (_networkMonitor.IsNetworkAvailable)
            {
                WebSocketConnectImpl();
            }
        }

        /// <summary>
        /// Tells every tab model, not just the current one, to drop its subscriptions.
        /// </summary>
        private void UnSubscribed() => _betTabs.ForEach(bt => bt.UnSubscribed());

        /// <summary>
        /// Result of the Kambi bets check; Unknown covers both a check that has not run yet and a
        /// null check result.
        /// </summary>
        private enum KambiBetsState
        {
            Unknown,
            Available,
            NotAvailable
        }

        #endregion
    }
}
