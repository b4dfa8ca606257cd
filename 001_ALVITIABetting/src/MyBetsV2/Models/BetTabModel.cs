/*
 * Keeps the list of bet models for one bet-history tab, filling it page by page from the Shelby
 * history API and keeping it current from live event and score pushes. Each public load call hands
 * its work to a background task through RunLoadBetsAsync. That method picks one of four
 * single-slot semaphores, waits until no operation holds any of them, then fetches through
 * GetShelbyResponse and merges through HandleShelbyResponse. Observable states for loading,
 * refreshing, loading more, more-available and empty-content type are set around each load. The
 * paging cursor, last-update time and subscribed flag are shared between loads and decide how the
 * next silent or forced reload behaves.
 */
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby;
using ALVITIA.Betting.MyBetsV2.Models.CashOut;
using ALVITIA.Betting.MyBetsV2.Providers;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Betting.Constants;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.MyBetsV2.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using System.Collections.ObjectModel;
using IMyBetsService = ALVITIA.Betting.MyBetsV2.Services.IMyBetsService;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public class BetTabModel : IBetTabModel, IDisposable
    {
        private static readonly ILogger Log = LogManager.GetLogger(nameof(BetTabModel));

        /// <summary>
        /// Each semaphore is created with this many slots, so each operation kind runs at most once
        /// at a time. CheckIfBusy compares CurrentCount with this value to tell that an operation
        /// is idle.
        /// </summary>
        private const int MAX_CONCURRENT_REQUESTS_COUNT = 1;

        private readonly IMyBetsService _betsService;
        private readonly IMyBetsApiService _betsApiService;
        private readonly ITeamLogoService _teamLogoService;
        private readonly ITimeTickService _timeTickService;
        private readonly IScoreInfoProvider _scoreInfoProvider;
        private readonly IAllCashOutModel _allCashOutModel;
        private readonly AllBetsShareModel _allBetsShareModel;
        private readonly MyBetsAnalyticContext _analyticContext;

        private readonly IAnalyticEventHandler _analyticEventHandler;

        /// <summary>
        /// Server-side filter sent with every history request, mapped from the tab in the
        /// constructor.
        /// </summary>
        private readonly BetHistoryType _type;

        public BetTab Tab { get; }

        public IEnumerable<IBetModel> Bets => _bets;
        public ALVITIA.Foundation.Core.IObservable<bool> IsLoading => _isLoading;
        public ALVITIA.Foundation.Core.IObservable<bool> IsLoadingMore => _isLoadingMore;
        public ALVITIA.Foundation.Core.IObservable<bool> IsLoadingMoreAvailable => _isLoadingMoreAvailable;
        public ALVITIA.Foundation.Core.IObservable<EmptyContentTypeEnum> ContentType => _contentType;

        /// <summary>
        /// There is one semaphore per operation kind: next page, visible reload, silent reload, and
        /// forced update shared with live pushes. A call that finds its own semaphore taken is
        /// dropped rather than queued.
        /// </summary>
        private readonly SemaphoreSlim _loadNextSemaphore = new SemaphoreSlim(MAX_CONCURRENT_REQUESTS_COUNT, MAX_CONCURRENT_REQUESTS_COUNT);
        private readonly SemaphoreSlim _reloadSemaphore = new SemaphoreSlim(MAX_CONCURRENT_REQUESTS_COUNT, MAX_CONCURRENT_REQUESTS_COUNT);
        private readonly SemaphoreSlim _silentReloadSemaphore = new SemaphoreSlim(MAX_CONCURRENT_REQUESTS_COUNT, MAX_CONCURRENT_REQUESTS_COUNT);
        private readonly SemaphoreSlim _updatesSemaphore = new SemaphoreSlim(MAX_CONCURRENT_REQUESTS_COUNT, MAX_CONCURRENT_REQUESTS_COUNT);
        private readonly object _waitLock = new object();

        private readonly State<bool> _isLoading = new State<bool>(false, nameof(_isLoading));
        private readonly State<bool> _isRefreshing = new State<bool>(false, nameof(_isRefreshing));
        private readonly State<bool> _isLoadingMore = new State<bool>(false, nameof(_isLoadingMore));
        /// <summary>
        /// Starts true so the first request for more bets is offered before any response has
        /// arrived.
        /// </summary>
        private readonly State<bool> _isLoadingMoreAvailable = new State<bool>(true, nameof(_isLoadingMoreAvailable));
        private readonly State<EmptyContentTypeEnum> _contentType = new State<EmptyContentTypeEnum>(default, nameof(_contentType));

        private readonly RangedObservableCollection<IBetModel> _bets = new RangedObservableCollection<IBetModel>();
        /// <summary>
        /// Paging cursor holding the NextToDate of the last successful response, sent as the start
        /// date of the next page. A reload ignores it and asks from the top with null.
        /// </summary>
        private DateTime? _nextBetHistoryCallStartDate;

        /// <summary>
        /// Time of the last load that replaced or appended bets, which RefreshSilentTimeOut
        /// measures from. It starts at construction, so before the first load the timeout counts
        /// from creation.
        /// </summary>
        private DateTime _lastUpdate = DateTime.Now;

        /// <summary>
        /// Set after every load that completes without throwing and cleared by UnSubscribed. While
        /// it is set, ReloadBetsSilent fetches only after the silent refresh delay has passed.
        /// </summary>
        private bool _subscribed = false;

        public ALVITIA.Foundation.Core.IObservable<bool> IsRefreshing => _isRefreshing;

        public BetTabModel(BetTab tab,
            IMyBetsService betsService,
            IMyBetsApiService betsApiService,
            ITeamLogoService teamLogoService,
            ITimeTickService timeTickService,
            IScoreInfoProvider scoreInfoProvider,
            IAllCashOutModel allCashOutModel,
            AllBetsShareModel allBetsShareModel,
            MyBetsAnalyticContext analyticContext,
            IAnalyticEventHandler analyticEventHandler)
        {
            Tab = tab;

            _betsService = betsService;
            _betsApiService = betsApiService;
            _teamLogoService = teamLogoService;
            _timeTickService = timeTickService;
            _scoreInfoProvider = scoreInfoProvider;
            _allCashOutModel = allCashOutModel;
            _allBetsShareModel = allBetsShareModel;
            _analyticContext = analyticContext;
            _analyticEventHandler = analyticEventHandler;

            // Any tab value not listed falls back to the all filter.
            _type = tab switch
            {
                BetTab.All => BetHistoryType.all,
                BetTab.Lost => BetHistoryType.lost,
                BetTab.Open => BetHistoryType.unsettled,
                BetTab.Settled => BetHistoryType.settled,
                BetTab.Won => BetHistoryType.won,
                _ => BetHistoryType.all
            };

            // These handlers stay attached until Dispose removes them, so pushes reach this list
            // for the model's whole lifetime.
            _betsApiService.EventUpdates += OnEventUpdates;
            _betsApiService.ScoreUpdates += OnScoreUpdates;
        }

        public void LoadNextBets()
        {
            Log.Info($"Load next bets - {Tab}");
            // Returns at once; the outcome shows only through the observable states.
            Task.Run(() => RunLoadBetsAsync(_loadNextSemaphore));
        }

        public void ReloadBets()
        {
            Log.Info($"Reload bets - {Tab}");
            Task.Run(() => RunLoadBetsAsync(_reloadSemaphore, reload: true));
        }

        public void ReloadBetsSilent()
        {
            Task.Delay(1000);

            // A silent reload runs when the tab is unsubscribed or the timeout has passed. For
            // example, if the delay were 30 s and the last full load was 10 s ago on a subscribed
            // tab, nothing is fetched.
            if (!_subscribed || RefreshSilentTimeOut())
            {
                Log.Info($"Reload bets silent - {Tab}");
                Task.Run(() => RunLoadBetsAsync(_silentReloadSemaphore, reload: true, isSilent: true));
            }
        }

        public void UpdateBets()
        {
            // Refreshes the bets already shown in place. With bets present, LoadBetsAsync switches
            // to update mode, asks for at least as many bets as are listed and updates each model
            // instead of replacing the list.
            Task.Run(() => RunLoadBetsAsync(_updatesSemaphore, reload: true, isSilent: true, forceUpdate: true));
        }

        public void RemoveAllBets()
        {
            Log.Info($"Remove all bets - {Tab}");
            // Copies the list before clearing it so the models can be disposed after they have
            // left the collection.
            var oldBetModels = _bets.ToArray();
            _bets.Clear();
            oldBetModels.ForEach(b => b.TryDispose());
            // None means no empty-state view; the next load sets the real type.
            _contentType.Value = EmptyContentTypeEnum.None;
        }

        public void ResetContentType()
        {
            Log.Info($"Reset content type - {Tab}");
            _contentType.Value = EmptyContentTypeEnum.None;
        }

        public void UnSubscribed()
        {
            _subscribed = false;
        }

        private Task WaitForAllUpdates(SemaphoreSlim semaphore)
        {
            // Blocks the calling thread until none of the four operations holds its semaphore, so
            // loads, reloads and live updates never touch the list at the same time. The lock keeps
            // another caller from taking a semaphore between this wait and the Wait below.
            lock (_waitLock)
            {
                WaitHandle.WaitAll(new WaitHandle[]
                {
                    _reloadSemaphore.AvailableWaitHandle,
                    _loadNextSemaphore.AvailableWaitHandle,
                    _silentReloadSemaphore.AvailableWaitHandle,
                    _updatesSemaphore.AvailableWaitHandle
                });

                // WaitAll has just seen this slot free, and this is the only place any slot is
                // taken, under the same lock, so this Wait does not block.
                semaphore.Wait();
            }

            // All waiting above happens synchronously, so the returned task is already complete
            // and callers have already blocked by the time they await it.
            return Task.CompletedTask;
        }

        private Task WaitForUpdates()
        {
            // Live push handlers use the same semaphore as UpdateBets, so a push and a forced
            // update never overlap.
            return WaitForAllUpdates(_updatesSemaphore);
        }

        private async Task RunLoadBetsAsync(SemaphoreSlim semaphore, bool reload = false, bool isSilent = false, bool forceUpdate = false)
        {
            // Checks without taking the slot: if the same kind of operation is already running,
            // the request is dropped. The slot is taken in WaitForAllUpdates.
            if (!semaphore.AvailableWaitHandle.WaitOne(0))
            {
                return;
            }

            // Runs synchronously on the pool thread started by Task.Run and can block it until
            // other operations release their slots.
            await WaitForAllUpdates(semaphore);

            EmptyContentTypeEnum contentType;

            try
            {
                await LoadBetsAsync(reload, isSilent, forceUpdate, semaphore);

                // On success the type already set by HandleShelbyResponse is kept and written
                // again after the release.
                contentType = _contentType.Value;
            }
            catch (Exception e)
            {
                Log.Warning($"Failed load bets - {Tab}", e);

                _analyticEventHandler.HandleEvent(_analyticContext.MyBetsGetHistoryFailed(e.Message));
                // After a failure, bets already shown stay visible; only an empty list shows the
                // error state.
                contentType = _bets.Any() ? EmptyContentTypeEnum.None : EmptyContentTypeEnum.Error;
            }
            finally
            {
                // Released before CheckIfBusy so that the count it reads shows this operation as
                // finished.
                semaphore.Release();
            }

            _contentType.Value = contentType;

            // Clears indicators only for operations whose semaphores are now free. A silent or
            // forced load does not clear flags set by a visible load still running.
            CheckIfBusy();
        }

        private async Task LoadBetsAsync(bool reload,
            bool isSilent,
            bool forceUpdate,
            SemaphoreSlim semaphoreSlim)
        {
            // Only visible loads show an indicator. A reload sets the refreshing flag when bets
            // exist and the full loading flag when the list is empty; silent loads set none.
            if (reload && !isSilent)
            {
                if (_bets.Any())
                {
                    _isRefreshing.Value = true;
                }
                else
                {
                    _isLoading.Value = true;
                }
            }
            else if (!reload && !isSilent)
            {
                _isLoadingMore.Value = true;
            }

            // A reload starts from the newest bets with a null start date, while loading more
            // continues from the saved cursor.
            var nextToDate = reload ? null : _nextBetHistoryCallStartDate;
            var betsCountToLoad = MyBetsV2Constants.NUMBER_OF_BETS;
            var shouldUpdate = false;

            // Update mode applies when a forced update finds bets, or when a silent reload on an
            // unsubscribed tab with bets finds the timeout not yet passed. The request then grows
            // to cover every listed bet. If NUMBER_OF_BETS were 20 and 45 bets were listed, 45 are
            // requested so each can be matched by id.
            if (forceUpdate && _bets.Any() || (isSilent && !_subscribed && _bets.Any() && !RefreshSilentTimeOut()))
            {
                betsCountToLoad = _bets.Count > betsCountToLoad ? _bets.Count : MyBetsV2Constants.NUMBER_OF_BETS;
                shouldUpdate = true;
            }

            var shelbyResponse = await GetShelbyResponse(nextToDate, betsCountToLoad);

            HandleShelbyResponse(shelbyResponse, reload, shouldUpdate);

            // Update mode keeps the old time, so the silent-refresh timeout still counts from the
            // last full load.
            _lastUpdate = shouldUpdate ? _lastUpdate : DateTime.Now;
            // Set even when the response reported failure, as long as nothing threw.
            _subscribed = true;
        }

        private async Task<ShelbyBetsResponse> GetShelbyResponse(DateTime? startDate, int amount)
        {
            Log.Info($"Get Shelby bets history - {Tab}, start date - {startDate}");

            var shelbyBetsResponse = await _betsApiService.GetShelbyBetsHistory(amount, _type, startDate);

            if (shelbyBetsResponse.IsSuccess)
            {
                // The cursor changes only on success, so after a failed response the previous
                // cursor is used for the next page.
                _nextBetHistoryCallStartDate = shelbyBetsResponse.NextToDate;

                // More pages are offered only when the server returned a cursor and a full page of
                // the requested size.
                _isLoadingMoreAvailable.Value =
                    shelbyBetsResponse.NextToDate.HasValue &&
                    shelbyBetsResponse.Bets.Length == amount;

                Log.Info($"Is loading more available - {_isLoadingMoreAvailable.Value} for tab - {Tab}");
            }

            return shelbyBetsResponse;
        }
        private void HandleShelbyResponse(ShelbyBetsResponse shelbyBetsResponse, bool reload, bool update)
        {
            if (shelbyBetsResponse.IsSuccess)
            {
                // On success there are three outcomes: update mode refreshes models in place, a
                // reload replaces the list, and a next page appends to it.
                if (!update)
                {
                    var newBetModels = GetBetModelsFromShelbyResponse(shelbyBetsResponse);

                    if (reload)
                    {
                        var oldBetModels = _bets.ToArray();

                        // Swaps the whole list in one range call, then disposes the old models
                        // once they are out of the list.
                        _bets.ReplaceRange(newBetModels.ToArray());

                        oldBetModels.ForEach(b => b.TryDispose());
                    }
                    else
                    {
                        // Drops incoming bets whose id is already listed, so overlapping pages add
                        // no duplicates. Each incoming bet is checked against the whole list.
                        newBetModels = newBetModels.Where(pb => _bets.All(b => b.BetId != pb.BetId)).ToArray();
                        _bets.AddRange(newBetModels.ToArray());
                    }

                    // NoDataFound is set only when the list is still empty after the merge.
                    _contentType.Value = _bets.Any() ? EmptyContentTypeEnum.None : EmptyContentTypeEnum.NoDataFound;
                }
                else
                {
                    foreach (var betModel in _bets)
                    {
                        // A listed bet that is absent from the response is passed to UpdateBet as
                        // null.
                        var shelbyBet = shelbyBetsResponse.Bets.FirstOrDefault(b => b.BetId == betModel.BetId);

                        betModel.UpdateBet(shelbyBet, shelbyBetsResponse.Events?.Values);
                    }
                }
            }
            else
            {
                Log.Warning($"Failed retrieve bets for tab - {Tab}, status - {shelbyBetsResponse?.Status} code - {shelbyBetsResponse?.Code}, description - {shelbyBetsResponse?.Description}");

                // Applies the same rule as the exception path: bets already shown hide the error
                // state.
                _contentType.Value = _bets.Any() ? EmptyContentTypeEnum.None : EmptyContentTypeEnum.Error;
            }
        }

        private IEnumerable<IBetModel> GetBetModelsFromShelbyResponse(ShelbyBetsResponse response)
        {
            return response.Bets.Select(b => GetBetModelFromShelbyBet(b, response.Events)).ToArray();
        }

        private IBetModel GetBetModelFromShelbyBet(ShelbyBet shelbyBet, IReadOnlyDictionary<string, Event> events)
        {
            var sportId = GetSportId(shelbyBet, events);
            // Only bets that validate against the event map get a cash-out model; the rest get
            // null.
            var allCashOutModel = shelbyBet.IsValid(events) ? _allCashOutModel.GetCashOutModel(shelbyBet, sportId) : null;
            var allBetsShareModel = _allBetsShareModel.GetShareModel(shelbyBet);

            if (shelbyBet.IsValid(events))
            {
                return new ShelbyBetModel(
                    shelbyBet,
                    events,
                    _teamLogoService,
                    _timeTickService,
                    _scoreInfoProvider,
                    allCashOutModel,
                    _analyticContext,
                    _analyticEventHandler,
                    _betsService,
                    allBetsShareModel);
            }

            var validationError = shelbyBet.GetValidationError(events);

            Log.Warning($"Failed validate bets - {Tab}, validation error type - {validationError?.Type}, validation message - {validationError?.Message}, betId - {shelbyBet?.BetId}");
            _analyticEventHandler.HandleEvent(_analyticContext.MyBetsValidationFailed(validationError?.Type.ToString(), validationError?.Message, shelbyBet?.BetId));

            // An invalid bet still appears in the list, built from the bet alone without events or
            // services, after its error is logged and reported.
            return new ShelbyBetModel(shelbyBet);
        }
        private void CheckIfBusy()
        {
            // CurrentCount equal to the maximum means no reload holds the slot.
            if (_reloadSemaphore.CurrentCount == MAX_CONCURRENT_REQUESTS_COUNT)
            {
                _isLoading.Value = false;
                _isRefreshing.Value = false;
            }

            if (_loadNextSemaphore.CurrentCount == MAX_CONCURRENT_REQUESTS_COUNT)
            {
                _isLoadingMore.Value = false;
            }
        }

        /// <summary>
        /// async void so it can serve as an event handler. It waits on a worker thread for all
        /// loads to finish and then holds the updates semaphore while applying changes. An
        /// exception is logged and not rethrown, since no caller could catch it.
        /// </summary>
        private async void OnEventUpdates(IEnumerable<ALVITIA.Betting.Api.Shelby.Contracts.EventUpdate> events)
        {
            // The blocking wait runs on a pool thread, and the handler resumes only after it has
            // taken the updates slot.
            await Task.Run(WaitForUpdates);

            try
            {
                _bets.ForEach(b => b.UpdateEvents(events));
            }
            catch (Exception e)
            {
                Log.Warning($"Failed update events - {Tab}", e);
            }
            finally
            {
                _updatesSemaphore.Release();
            }
        }

        /// <summary>
        /// Uses the same pattern as OnEventUpdates but passes leg score tracking data to each bet
        /// model.
        /// </summary>
        private async void OnScoreUpdates(IEnumerable<PointsMetaDataUpdate> pointsMetaDataUpdates)
        {
            await Task.Run(WaitForUpdates);

            try
            {
                _bets.ForEach(b => b.UpdateLegTrackingData(pointsMetaDataUpdates));
            }
            catch (Exception e)
            {
                Log.Warning($"Failed update leg scores - {Tab}", e);
            }
            finally
            {
                _updatesSemaphore.Release();
            }
        }

        private bool RefreshSilentTimeOut()
        {
            // Returns true once more than SILENT_REFRESH_DELAY_SEC seconds of local time have
            // passed since _lastUpdate.
            return DateTime.Now - _lastUpdate > TimeSpan.FromSeconds(MyBetsV2Constants.SILENT_REFRESH_DELAY_SEC);
        }

        private int GetSportId(ShelbyBet shelbyBet, IReadOnlyDictionary<string, Event> events)
        {
            // Only single bets and YourBet bets take a sport from their first selection's event.
            // Other types, or a null bet, return -1.
            if (shelbyBet?.Type is BetType.Single or BetType.YourBet)
            {
                var eventId = shelbyBet?.Selections?.FirstOrDefault()?.EventId;

                // Needs a non-blank event id found in a non-null, non-empty event map; otherwise
                // -1 goes to the cash-out model.
                if (!string.IsNullOrWhiteSpace(eventId) &&
                    events.AnyAndNotNull() &&
                    events.ContainsKey(eventId))
                {
                    return events[eventId].SportId;
                }
            }

            return -1;
        }

        public void Dispose()
        {
            // Detaches first so that no new push reaches the list while it is being disposed.
            _betsApiService.EventUpdates -= OnEventUpdates;
            _betsApiService.ScoreUpdates -= OnScoreUpdates;

            _bets.ToArray().ForEach(b => b.TryDispose());

            // The semaphores are disposed after the bet models.
            _loadNextSemaphore.Dispose();
            _reloadSemaphore.Dispose();
            _silentReloadSemaphore.Dispose();
            _updatesSemaphore.Dispose();
        }
    }
}
