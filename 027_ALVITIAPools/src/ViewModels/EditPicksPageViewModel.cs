/*
 * Runs the page that edits an existing pool entry's picks. The constructor wires the confirm and
 * both-outcome commands and subscribes to a load-picks message. OnAppearing runs DoInitialLoad
 * until the page has loaded: it fetches the entry group, builds the entry overview and the items
 * source, then sends that message so LoadMyPicks imports the saved picks on the main thread and
 * marks the page loaded. After that, a selection that raises the entry count above the saved total
 * opens a "too many entries" popup, and dismissing it undoes the selection. EditEntry collects the
 * current selections from every pick collection into one update request, sends it, then refreshes
 * the page or shows an error.
 */
namespace ALVITIA.Pools.ViewModels
{
    using ALVITIA.Gaming;
    using static ALVITIA.Gaming.App;
    using ALVITIA.Gaming.Models;
    using ALVITIA.Gaming.Utilities;
    using ALVITIA.Inf.Native.Interfaces;
    using ALVITIA.Inf.Native.Utilities;
    using ALVITIA.Inf.Native.ViewModels;
    using ALVITIA.Native.Interfaces;
    using ALVITIA.Pools.Api;
    using ALVITIA.Pools.Interfaces;
    using ALVITIA.Pools.Misc;
    using ALVITIA.Pools.Models;
    using ALVITIA.Pools.Utilities;
    using ALVITIA.Pools.Views;
    using Rg.Plugins.Popup.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.PlatformConfiguration;

    public class EditPicksPageViewModel : PickPageCommonViewModel, IIndividualEventOutcomeSelector
    {
        /// <summary>
        /// Key of the entry group being edited, used both for the fetch and in the update request.
        /// </summary>
        private string _entryGroupKey;
        /// <summary>
        /// Null until DoInitialLoad's fetch returns, and still null if the entry was not found.
        /// LoadMyPicks returns early while it is null; EditEntry reads it without a check.
        /// </summary>
        private PoolEntryGroupResponse _poolEntryGroupResponse;
        /// <summary>
        /// Kept so the cancel handler can find the outcome view model to unselect; replaced on each
        /// popup.
        /// </summary>
        private EntryConfirmationDialogViewModel _tooManyEntriedViewModel;
        private bool _hasLoaded;
        /// <summary>
        /// Setting this true copies the overview's entry count into _totalEntries, the baseline
        /// that later selections are compared against. Until then OnOutcomeSelected opens no popup,
        /// and OnAppearing loads again.
        /// </summary>
        private bool HasLoaded
        {
            get
            {
                return _hasLoaded;
            }
            set
            {
                SetProperty(ref _hasLoaded, value);
                if (value)
                {
                    _totalEntries = EntryOverviewViewModel.EntryCount;
                }
            }
        }

        /// <summary>
        /// The network engine comes from DependencyLocator rather than a parameter; onSuccess is
        /// captured by the confirm command and runs after a successful update.
        /// </summary>
        public EditPicksPageViewModel(IGamingNavigationContext navigationContext, IAppStorage appStorage, ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, string poolEntryGroupKey, Pool pool, WhereToGoWhenDone whereToGoWhenDone, Command onSuccess= null) : base(navigationContext, DependencyLocator.Get<ALVITIA.Gaming.Networking.IGamingNetworkEngine>(), appStorage, sportCustomizer, pickSetRendering, pool,true, whereToGoWhenDone)
        {
            _entryGroupKey = poolEntryGroupKey;
            _isEdit = true;
            // Set at once so the page shows loading until the picks arrive.
            IsLoading = true;
            _confirmCommand = new Command(() => EditEntry(onSuccess));
            _bothSelectedCommand = new Command<OutcomeTeamPickViewModel>(model => { OnBothOutcomesSelected(model, true); });
            _bothDeselectedCommand = new Command<OutcomeTeamPickViewModel>(model => { OnBothOutcomesSelected(model, false); });
            // The message is app-wide and keyed on Application, so any sender using this key
            // triggers LoadMyPicks; the null check there covers a message that arrives before the
            // fetch.
            SafeMessagingCenter.Subscribe<Application>(this, DKPoolsMessagingCenterKeys.LoadPicksMessage.ToString(), LoadMyPicks);
        }

        void LoadMyPicks(object sender)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Skips import when nothing was fetched, including the not-found case, where
                // DoInitialLoad still leads to this message.
                if (_poolEntryGroupResponse == null) return;
                LoadPicks();

                // Loading is cleared here only when there are no items or the pick set is a
                // bracket type; for other types this method leaves IsLoading as it is.
                if (ItemsSource.Count == 0) IsLoading = false;
                if (_rendererStyle.PickSetTypeId == PoolsPickSetTypes.Brackets || _rendererStyle.PickSetTypeId == PoolsPickSetTypes.GenericBrackets) IsLoading = false;
                // Set after the import, so the baseline snapshot includes the entries that the
                // imported picks produce.
                HasLoaded = true;
            });
        }

        public void OnAppearing()
        {
            base.OnAppearing();
            // Prevents a fetch each time the page reappears once the picks are loaded.
            if (!HasLoaded)
            {

                IsLoading = true;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await DoInitialLoad();
                    // Sent after the await, so LoadMyPicks runs only once the fetch and setup are
                    // done.
                    SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.LoadPicksMessage.ToString());
                });
            }
        }

        public void LoadPicks()
        {
            // Also sets RendererStyle and adjusts button visibility as a side effect.
            var pickSet = GetItemsSourceResponse(_poolEntryGroupResponse);

            // Only plain Brackets add a tiebreaker, and only the first one, so it is imported
            // along with the picks; GenericBrackets add none.
            if (_rendererStyle.PickSetTypeId == PoolsPickSetTypes.Brackets)
            {
                var tiebreakers = _poolEntryGroupResponse.EntryGroup.PickItemDetails.TieBreakerPickItems;
                if (tiebreakers.Count > 0)
                {
                    pickSet.Add(tiebreakers[0]);
                }
            }

            OnImportPicks(pickSet.ToList(),false);
        }

        public async Task DoInitialLoad()
        {
            // A null result means the entry was not found; the steps below need it to be non-null.
            _poolEntryGroupResponse = await _entryGroupApiClient.GetPoolEntryGroup(_entryGroupKey);
            if (_poolEntryGroupResponse == null)
            {
                // the entry wasn't found, so show an error and stop loading.
                IsLoading = false;
                ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Invalid Entry", "Cannot find this entry", null);
                return;
            }

            // Built from the fetched pool details and the current SelectedCount; the steps below
            // read its EntryCount as the entry total.
            EntryOverviewViewModel = new EntryOverviewViewModel(_navigationContext, _pickSetRendering, _rendererStyle, _poolEntryGroupResponse.PoolDetails.EntryFee, _poolEntryGroupResponse.PoolDetails.MaxEntriesPerUser, _poolEntryGroupResponse.PoolDetails, _poolEntryGroupResponse.EntryGroup.PickItemDetails, SelectedCount);
            EntryOverviewViewModel.IsEdit = true;
            _poolEntryFee = _poolEntryGroupResponse.PoolDetails.EntryFee;
            _poolKey = _poolEntryGroupResponse.PoolDetails.PoolKey;
            _maxEntries = _poolEntryGroupResponse.PoolDetails.MaxEntriesPerUser;

            ItemsSource = await GetItemsSource(_poolEntryGroupResponse.EntryGroup);

            // Counted after the items source is built and before the total is read, then used for
            // the button text below.
            var selectedCount = CalculateCount();

            // Read again by the HasLoaded setter once picks are imported, which replaces this
            // value.
            _totalEntries = EntryOverviewViewModel.EntryCount;
            UpdateEntryCount(_totalEntries);
            // Boxing is offered only when the entry has more than one entry.
            EntryOverviewViewModel.CanBox = _totalEntries > 1;
            SubmitButtonText = "Edit Selections";
            SubmitCommand = new Command(SubmitPicksTapped);
            // Submit starts disabled.
            SubmitDisabled = true;
            UpdateBothButtonText(_totalEntries, selectedCount);

            CalculatePickCounts();

            EntryOverviewViewModel.UpdatePickSetDisplay(_pickSetDisplay, SelectedCount);
            FirePicksViewEvent();
        }

        /// <summary>
        /// Pops through a navigation context resolved from DependencyLocator, not
        /// _navigationContext, and does not await the pop before clearing the dialog flags.
        /// </summary>
        private void CloseTooManyEntries()
        {
            DependencyLocator.Get<IGamingNavigationContext>().PopPopupAsync(true);
            _tooManyEntriedViewModel.IsPageVisible = false;
            _tooManyEntriedViewModel.IsPageOpen = false;
        }

        /// <summary>
        /// Bound to three of the dialog's commands. Any dismissal undoes the selection that opened
        /// it, recounts picks and closes the popup.
        /// </summary>
        private void SelectBothTeamsCancelled(object obj)
        {
            UnselectOutcomesFor(_tooManyEntriedViewModel.outcomeViewModel);
            CalculatePickCounts();
            CloseTooManyEntries();
        }

        private async Task OpenTooManyEntries(BaseViewModel outcomeViewModel)
        {
            // When this flag is set, no popup opens and the extra selection stays.
            if (_dontShowAdditionalEntries) return;

           
                _tooManyEntriedViewModel = new EntryConfirmationDialogViewModel(new Command<object>(SelectBothTeamsCancelled), null, new Command<object>(SelectBothTeamsCancelled), new Command<object>(SelectBothTeamsCancelled), null);

            var tooManyEntriedView = new EntryConfirmationDialog
            {
                BindingContext = _tooManyEntriedViewModel
            };

            _tooManyEntriedViewModel.ConfirmationTitle = "TOO MANY ENTRIES";
            _tooManyEntriedViewModel.ConfirmationSubtitle = RendererStyle.TooManyEntriesMessage;
            _tooManyEntriedViewModel.BalanceVisible = false;
            _tooManyEntriedViewModel.SubtitleVisible = true;
            _tooManyEntriedViewModel.DontShowVisible = false;
            _tooManyEntriedViewModel.NoThanksVisible = false;
            _tooManyEntriedViewModel.AddMoreEntriesBlockVisible = false;
            _tooManyEntriedViewModel.BigIconVisible = false;
            _tooManyEntriedViewModel.ConfirmationButtonText = "OK";
            _tooManyEntriedViewModel.FundsNeededDescriptionVisible = false;

            // outcomeViewModel is set only after the push completes, so the cancel handler relies
            // on the push finishing first.
            await _navigationContext.PushPopupAsync(tooManyEntriedView, true);
            _tooManyEntriedViewModel.IsPageVisible = true;
            _tooManyEntriedViewModel.IsPageOpen = true;
            _tooManyEntriedViewModel.outcomeViewModel = outcomeViewModel;
        }

        /// <summary>
        /// Returns the rendered pick items for the fetched entry and stores the renderer chosen for
        /// them. When editing, Super Pools and Survivor hide the clear, import and quick-pick
        /// buttons, and a one-entry group hides the multi-entry button.
        /// </summary>
        public List<object> GetItemsSourceResponse(PoolEntryGroupResponse entryGroupResponse)
        {
            var picks = entryGroupResponse.EntryGroup.PickItemDetails;
            RendererStyle = _pickSetRendering.RendererForPickSetDisplay(picks);
            var pickItemsSourceResponse = RendererStyle.PickItems;
            // _pickSetDisplay holds the type as an int, so the enum is cast here, unlike the
            // _rendererStyle checks elsewhere.
            if (_pickSetDisplay.PickSetTypeId == (int)PoolsPickSetTypes.SuperPools || _pickSetDisplay.PickSetTypeId == (int)PoolsPickSetTypes.Survivor)
            {
                if (_isEdit)
                {
                    DisplayClearButton = false;
                    DisplayImportButton = false;
                    DisplayQuickPickButton = false;
                }
            } 

            if (_isEdit && _totalEntries == 1)
            {
                DisplayMultiEntryButton = false;
            }

            return pickItemsSourceResponse;
        }

        /// <summary>
        /// Deselecting does nothing here. Selecting opens the popup only when the overview count
        /// exceeds the saved total, e.g. a total of 1 and a count of 2 after picking both teams.
        /// </summary>
        public async void OnBothOutcomesSelected(OutcomeTeamPickViewModel teamPick, bool selected)
        {
            if (selected)
            {
                var currentCount = _entryOverviewViewModel.EntryCount;
                var userCount = _totalEntries;
                if (currentCount > userCount)
                {
                    await OpenTooManyEntries(teamPick);
                }
            }
        }

        /// <summary>
        /// Counts are recalculated on every selection, but the popup opens only after loading. The
        /// sender is cast to IndividualEventGridViewModel, so any other sender type throws.
        /// </summary>
        public async void OnOutcomeSelected(object sender, TextBasedPickItemOutcome outcome)
        {
            CalculatePickCounts();
          
            if (HasLoaded && _entryOverviewViewModel.EntryCount > _totalEntries)
            {       
                var vm = (IndividualEventGridViewModel)sender;
                await OpenTooManyEntries(vm);
            }
        }

        public async void EditEntry(Command onSuccess = null)
        {
            var updateParams = new EditPoolEntry();
            updateParams.EntryGroupKeys = new List<string>(){_entryGroupKey};
            updateParams.Picks = new List<PoolPick>();
            updateParams.PickSetId = _poolEntryGroupResponse.PoolDetails.PickSetId;
            // Survivor picks are added here and excluded from the general outcome loop below, so
            // they are not sent twice.
            if (_pickSetDisplay.PickSetTypeId == (int)PoolsPickSetTypes.Survivor)
            {
                OutcomeTeamPicksSurvivor.ForEach(outcomeTeamPick =>
                {
                    var pick = new PoolPick
                    {
                        PickItemId = outcomeTeamPick.MatchPickItem.PickItemId,
                        PickItemOutcomeIds = outcomeTeamPick.GetSelectedOutcomeIds()
                    };
                    if (pick.PickItemOutcomeIds.Count() > 0) updateParams.Picks.Add(pick);
                });
            }

            // In Super Pools, picks from the open round come from the view; picks from other
            // rounds are sent again from the saved response.
            if (_pickSetDisplay.PickSetTypeId == (int)PoolsPickSetTypes.SuperPools)
            {
                var currentRound = "";
                // currentRound ends as the grouping name of the last item, in render order, whose
                // lock time is still in the future. Example: rounds A (locked) and B (open) give
                // B, so A's saved selections are sent below. The cast throws for any item that is
                // not a MatchOutcomePickItem.
                _rendererStyle.PickItems.ForEach(pickItem =>
                   {
                       var matchPickItem = (MatchOutcomePickItem)pickItem;
                       if (matchPickItem.RoundLockTime > DateTime.UtcNow) currentRound = matchPickItem.GroupingName;
                   });
                _poolEntryGroupResponse.EntryGroup.PickItemDetails.MatchOutcomePickItems.ForEach(pickItem =>
                {
                    if (pickItem.GroupingName != currentRound)
                    {
                        // Each selected saved outcome becomes its own PoolPick with a single
                        // outcome id; a null isSelected counts as not selected.
                        pickItem.Outcomes.ForEach(outcome =>
                       {
                           if (outcome.isSelected.HasValue)
                           {
                               if (outcome.isSelected.Value)
                               {
                                   var pick = new PoolPick
                                   {
                                       PickItemId = pickItem.PickItemId,
                                       PickItemOutcomeIds = new List<long>()
                                   };
                                   pick.PickItemOutcomeIds.Add(outcome.pickItemOutcomeId);
                                   updateParams.Picks.Add(pick);
                               }
                           }
                       });
                    }
                });
            }

            // Except removes the Survivor picks already added above so they are not duplicated;
            // picks with no selected outcome are left out.
            OutcomeTeamPicks.Except(OutcomeTeamPicksSurvivor).ToList().ForEach(outcomeTeamPick =>
            {
                var pick = new PoolPick
                {
                    PickItemId = outcomeTeamPick.MatchPickItem.PickItemId,
                    PickItemOutcomeIds = outcomeTeamPick.GetSelectedOutcomeIds()
                };
                if (pick.PickItemOutcomeIds.Count() > 0) updateParams.Picks.Add(pick);
            });

            IndividualOutcomePicks.ForEach(individualOutcomePick =>
            {
                var pick = new PoolPick
                {
                    PickItemId = individualOutcomePick.TextBasedPickItem.PickItemId,
                    PickItemOutcomeIds = individualOutcomePick.SelectedOutcomes.Select(outcome => outcome.PickItemOutcomeId).ToList()
                };
                if (pick.PickItemOutcomeIds.Count() > 0) updateParams.Picks.Add(pick);
            });

            // Bracket picks are added whenever pickable, even with an empty outcome list, unlike
            // the loops above that skip empty picks.
            BracketOutcomePicks.ForEach(bracketTeamPick =>
            {
                if (bracketTeamPick.IsPickable)
                {
                    var pick = new PoolPick
                    {
                        PickItemId = bracketTeamPick.PickItem.PickItemId,
                        PickItemOutcomeIds = bracketTeamPick.GetSelectedOutcomeIds(_bracketFullViewModel.TeamPickOutcomeIdLookup)
                    };
                    updateParams.Picks.Add(pick);
                }
            });
            
            if (_rendererStyle.PickSetTypeId == PoolsPickSetTypes.Brackets)
            {
                if (_bracketFullViewModel.HasTieBreaker())
                {
                    var tiebreaker = new PoolPick
                    {
                        PickItemId = _bracketFullViewModel.GetTieBreakerPickItemId(),
                        PickItemOutcomeIds = null
                    };
                    long intTieBreakerPick;
                    // Text that does not parse leaves the value at 0, so a blank tiebreaker is
                    // sent as 0.
                    long.TryParse(_bracketFullViewModel.GetTieBreakerText(), out intTieBreakerPick);

                    tiebreaker.PickAnswer = intTieBreakerPick;

                    updateParams.Picks.Add(tiebreaker);
                }
            }
            GenericBracketOutcomePicks.ForEach(genericBracketTeamPick =>
            {
                if (genericBracketTeamPick.IsPickable)
                {
                    var pick = new PoolPick
                    {
                        PickItemId = genericBracketTeamPick.PickItem.PickItemId,
                        PickItemOutcomeIds = genericBracketTeamPick.GetSelectedOutcomeIds(_genericBracketFullViewModel.TeamPickOutcomeIdLookup)
                    };
                    updateParams.Picks.Add(pick);
                }
            });

            var response = await _entryGroupApiClient.UpdateEntryGroup(updateParams, ActivePool.FreeToPlay);
            // Only an explicit true counts as success; false or null falls through to the error
            // message.
            if (response.Success.HasValue)
            {
                if (response.Success.Value)
                {
                    SuccessfulEntryAsync(null);
                    FirePostEntryEvent();
                    SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.RefreshPage.ToString());
                    if (onSuccess != null)
                        onSuccess.Execute(null);
                    return;
                }
            }
            // The error dialog's command turns submit back on so the user can retry.
            ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Pool Entry", ErrorMessageUtility.GetDefaultMessage(response.ErrorStatus), new Command(() => SubmitDisabled = false));
        }

       

    }
}
