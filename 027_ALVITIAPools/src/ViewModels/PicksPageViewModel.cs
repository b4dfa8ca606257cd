/*
 * Builds a new pool entry from the user's selections and submits it. The constructor starts
 * DoInitialLoad, which fetches user info and then the items source on a background task and
 * applies them on the main thread, resetting the submit button and pick counts. The confirm
 * command, when run with a list of token ids, calls PostEntry. PostEntry gathers picks from four
 * pick collections plus an optional bracket tie breaker into one NewPoolEntry, posts it through
 * the entry group client, and on success passes the returned entry group key on and runs the
 * optional onSuccess command.
 */
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Api;
using Xamarin.Forms;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.Networking;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Native.Arena;
using Newtonsoft.Json;
using System.Linq;
using ALVITIA.Pools.Formatters;
using Xamarin.Forms.Internals;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Pools.Utilities;
using FendeFen.EventTracker;

namespace ALVITIA.Pools.ViewModels
{
    public class PicksPageViewModel : PickPageCommonViewModel
    {
        public PicksPageViewModel(IGamingNavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine, IAppStorage appStorage, ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, Pool pool, WhereToGoWhenDone whereToGoWhenDone, Command onSuccess = null)
            : base(navigationContext, gamingNetworkEngine, appStorage, sportCustomizer, pickSetRendering, pool, false, whereToGoWhenDone)
        {
            // Marks this page as creating a new entry rather than editing one.
            _isEdit = false;
            IsLoading = true;

            // DoInitialLoad returns as soon as its task is queued, so the confirm command below is
            // assigned while loading is still under way.
            DoInitialLoad();

            // The command's parameter is the list of token ids to redeem; onSuccess is captured
            // from the constructor and reaches PostEntry on every confirm.
            _confirmCommand = new Command<List<ulong>>((tokenIdsToRedeem) =>
            {
                PostEntry(tokenIdsToRedeem, onSuccess);
            });
        }

        public void DoInitialLoad()
        {
            IsLoading = true;

            // The two fetches run one after the other: user info is awaited before the items
            // source is requested.
            Task.Run(async () =>
            {
                _userInfo = await GetUserInfo();
                var itemsource = await GetItemsSource();
                // Properties bound to the page are only assigned on the main thread, after both
                // fetches finish.
                Device.BeginInvokeOnMainThread(() =>
                {
                    ItemsSource = itemsource;
                    CalculateEntryCountAndTotal();
                    SubmitButtonText = "Submit Selections";
                    SubmitCommand = new Command(SubmitPicksTapped);
                    SubmitDisabled = true;

                    CalculatePickCounts();
                    // IsLoading is cleared here only when ItemsSourceCount is exactly 2; with any
                    // other count it stays at the true set above.
                    if (ItemsSourceCount == 2)
                    {
                        IsLoading = false;
                    }
                    EntryOverviewViewModel.UpdatePickSetDisplay(_pickSetDisplay, SelectedCount);
                    FirePicksViewEvent();
                });
            });
        }

        /// <summary>
        /// This is async void, so callers cannot await it or catch its exceptions; the whole body
        /// runs inside the gated action named "PoolsEntryFlow".
        /// </summary>
        public async void PostEntry(List<ulong> tokenIdsToRedeem, Command onSuccess = null)
        {
           await ALVITIA.Gaming.App.DependencyLocator.Get<IGatedActionUtility>().PerformGatedAction(async () =>
            {
                IsLoading = true;
                var newPoolEntry = new NewPoolEntry();
                newPoolEntry.PoolKey = _poolKey;
                newPoolEntry.Picks = new List<PoolPick>();
                newPoolEntry.TokenIdsToRedeem = tokenIdsToRedeem;
                OutcomeTeamPicks.ForEach((outcomeTeamPick) =>
                {
                    var poolPick = new PoolPick();
                    poolPick.PickItemId = outcomeTeamPick.MatchPickItem.PickItemId;
                    poolPick.PickItemOutcomeIds = outcomeTeamPick.GetSelectedOutcomeIds();
                    // Items with no selected outcome are left out; for example, a match with
                    // nothing chosen adds no pick.
                    if (poolPick.PickItemOutcomeIds.Count > 0)
                    {
                        newPoolEntry.Picks.Add(poolPick);
                    }
                });

                IndividualOutcomePicks.ForEach((individualOutcomePick) =>
                {
                    var poolPick = new PoolPick();
                    poolPick.PickItemId = individualOutcomePick.TextBasedPickItem.PickItemId;
                    poolPick.PickItemOutcomeIds = individualOutcomePick.SelectedOutcomes.Select((outcome) => outcome.PickItemOutcomeId).ToList();
                    if (poolPick.PickItemOutcomeIds.Count > 0)
                    {
                        newPoolEntry.Picks.Add(poolPick);
                    }
                });

                // pick brackets
                BracketOutcomePicks.ForEach((bracketTeamPick) =>
                {
                    // Unlike the two loops above, every pickable bracket item is added, even when
                    // its outcome list is empty.
                    if (bracketTeamPick.IsPickable)
                    {
                        var poolPick = new PoolPick();
                        poolPick.PickItemId = bracketTeamPick.PickItem.PickItemId;
                        poolPick.PickItemOutcomeIds = bracketTeamPick.GetSelectedOutcomeIds(_bracketFullViewModel.TeamPickOutcomeIdLookup);
                        newPoolEntry.Picks.Add(poolPick);
                    }
                });

                // tie breaker
                if (!_reservationsMode && _rendererStyle.PickSetTypeId == PoolsPickSetTypes.Brackets && _bracketFullViewModel.HasTieBreaker())
                {
                    var poolPick = new PoolPick();
                    poolPick.PickItemId = _bracketFullViewModel.GetTieBreakerPickItemId();
                    // The tie breaker carries no outcome ids; its answer goes in PickAnswer
                    // instead.
                    poolPick.PickItemOutcomeIds = null;
                    long tiebreakervalue = 0;
                    // If the text does not parse, TryParse sets the value to 0, so "12a" or empty
                    // text submits 0.
                    long.TryParse(_bracketFullViewModel.GetTieBreakerText(), out tiebreakervalue);
                    poolPick.PickAnswer = tiebreakervalue;
                    newPoolEntry.Picks.Add(poolPick);
                }

                GenericBracketOutcomePicks.ForEach((genericBracketTeamPick) =>
                {
                    if (genericBracketTeamPick.IsPickable)
                    {
                        var poolPick = new PoolPick();
                        poolPick.PickItemId = genericBracketTeamPick.PickItem.PickItemId;
                        poolPick.PickItemOutcomeIds = genericBracketTeamPick.GetSelectedOutcomeIds(_genericBracketFullViewModel.TeamPickOutcomeIdLookup);
                        newPoolEntry.Picks.Add(poolPick);
                    }
                });


                // The active pool's FreeToPlay flag is sent with the entry.
                var response = await _entryGroupApiClient.NewPoolEntry(newPoolEntry, ActivePool.FreeToPlay);

                // Success is nullable; null counts as a failure and takes the error path.
                if (response.Success != null && response.Success.Value)
                {
                    SuccessfulEntryAsync(response.EntryGroupKey);
                    FirePostEntryEvent();
                    if (onSuccess != null)
                    {
                        onSuccess.Execute(null);
                    }
                }
                else
                {
                    // Submit is re-enabled only through the command handed to the error message.
                    ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Pool Entry", ErrorMessageUtility.GetDefaultMessage(response.ErrorStatus), new Command(() =>
                    {
                        SubmitDisabled = false;
                    }));
                }
                // Reached on success and failure alike, but skipped if an exception is thrown
                // earlier in the body.
                IsLoading = false;
            }, "PoolsEntryFlow");            
        }
    }
}
