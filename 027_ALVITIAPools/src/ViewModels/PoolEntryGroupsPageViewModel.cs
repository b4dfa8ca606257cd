/*
 * Builds the list behind a pool's entry-groups page, which runs in one of two modes: editing the
 * user's own entries or choosing entries to import picks from. LoadEntryGroupData fetches entry
 * groups on a background task through the API call for the current mode. GenerateItemSourceFor
 * turns them into row view models, and the result is published to ItemsSource on the main thread.
 * Reservation rows open the edit-picks page, other rows get a command that reruns the refresh, and
 * a theme change triggers the same refresh. In import mode, picks chosen in child cells are passed
 * on to the injected import selector.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using static ALVITIA.Gaming.App;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Colors;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolEntryGroupsPageViewModel : BaseViewModel, IImportPicksSelector
    {
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IAppStorage _appStorage;
        private readonly ISportCustomizer _sportCustomizer;
        private readonly IPickSetRendering _pickSetRendering;
        /// <summary>
        /// Set only by the import constructor; it stays null in edit mode, so OnImportPicks does
        /// nothing there and child cells receive null.
        /// </summary>
        private readonly IImportPicksSelector _importPicksSelector;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;

        private Random _randomSeed = new Random();

        private PoolSummaryCellViewModel _summaryCellViewModel;

        private bool _isLoading = false;
        private bool _isPullToRefreshEnabled = true;
        private ObservableCollection<object> _itemsSource;
        private LobbyApiClient _lobbyApiClient;
        private EntryGroupApiClient _entryGroupApiClient;
        private Pool _pool;
        private string _poolKey;
        private double _poolEntryFee;
        private ColorThemeHelper _colorThemeHelper = new ColorThemeHelper();

        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                SetProperty(ref _isLoading, value);
            }
        }

        /// <summary>
        /// A new Command is built on every read. Setting IsRefreshing first tells
        /// LoadEntryGroupData not to raise IsLoading, since the pull-to-refresh spinner is already
        /// showing.
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                return new Command(() =>
                {
                    IsRefreshing = true;
                    LoadEntryGroupData();
                });
            }
        }

        /// <summary>
        /// Edit mode and any state other than Import share the "My Entries" title.
        /// </summary>
        public string Title
        {
            get
            {
                switch (_pageState)
                {
                    case EntryGroupState.Edit:
                        return "My Entries";
                    case EntryGroupState.Import:
                        return "Import Picks";
                    default:
                        return "My Entries";
                }
            }
        }

        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get
            {
                return _isRefreshing;
            }
            set
            {
                SetProperty(ref _isRefreshing, value);
            }
        }

        public bool IsPullToRefreshEnabled
        {
            get
            {
                return _isPullToRefreshEnabled;
            }
            set
            {
                if (value != _isPullToRefreshEnabled)
                {
                    SetProperty(ref _isPullToRefreshEnabled, value);
                }
            }
        }

        public ObservableCollection<object> ItemsSource
        {
            get => _itemsSource;
            set => SetProperty(ref _itemsSource, value);
        }
        public PoolSummaryCellViewModel SummaryCellViewModel
        {
            get => _summaryCellViewModel;
            set => SetProperty(ref _summaryCellViewModel, value);
        }

        #region Constructors
        /// <summary>
        /// Edit-mode constructor. _gamingNetworkEngine is assigned before the summary cell is
        /// built here, so that cell receives the engine argument.
        /// </summary>
        public PoolEntryGroupsPageViewModel(IGamingNavigationContext navigationContext, IAppStorage appStorage, ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, IGamingNetworkEngine gamingNetworkEngine, Pool pool, bool isEdit = false)
        {
            // Registers a theme-change handler that reruns RefreshCommand, so rows rebuilt
            // afterwards read the current resource colors.
            ColorThemeInit();
            _pageState = EntryGroupState.Edit;
            _navigationContext = navigationContext;
            _appStorage = appStorage;
            _sportCustomizer = sportCustomizer;
            _pickSetRendering = pickSetRendering;
            _gamingNetworkEngine = gamingNetworkEngine;
            _summaryCellViewModel = new PoolSummaryCellViewModel(_navigationContext, _gamingNetworkEngine, _sportCustomizer, _pickSetRendering, PoolSummaryCellViewModel.PoolState.Picks, pool, null, null, null, null, null, null);
            _pool = pool;
            _poolEntryFee = pool.EntryFee;
            _poolKey = pool.PoolKey;
            // Both clients come from the service locator and are cast to their concrete types; the
            // cast throws if another implementation is registered.
            _lobbyApiClient = (LobbyApiClient)PoolsApp.Instance.DependencyLocator.Get<ILobbyApiClient>();
            _entryGroupApiClient = (EntryGroupApiClient)PoolsApp.Instance.DependencyLocator.Get<IEntryGroupApiClient>();
            _isEdit = isEdit;
        }

        public PoolEntryGroupsPageViewModel(IGamingNavigationContext navigationContext, IAppStorage appStorage, ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, IImportPicksSelector importPicksSelector, IGamingNetworkEngine gamingNetworkEngine, Pool pool, bool isEdit) : this(navigationContext, appStorage, sportCustomizer, pickSetRendering, gamingNetworkEngine, pool, isEdit)
        {
            // The chained constructor already registered the theme handler.
            _gamingNetworkEngine = gamingNetworkEngine;
            // Replaces the Edit state set by the chained constructor, which switches Title and
            // LoadEntryGroupData to import behaviour.
            _pageState = EntryGroupState.Import;
            _importPicksSelector = importPicksSelector;
            _summaryCellViewModel.IsLobby = false;
        }
        #endregion

        private void ColorThemeInit()
        {
            _colorThemeHelper.AddCustomHandler(() => { RefreshCommand.Execute(null); });
        }

        public void LoadEntryGroupData()
        {
            // A pull-to-refresh already shows its own spinner, so the loading flag is raised only
            // for loads started another way.
            if (!IsRefreshing)
            {
                IsLoading = true;
            }
            // The fetch runs on a thread-pool task and the method returns at once, so callers
            // cannot await completion.
            Task.Run(async () =>
            {
                ObservableCollection<object> itemsource;
                // The mode is read once so the whole load follows one branch.
                var pageState = _pageState;
                try
                {
                    switch (pageState)
                    {
                        case EntryGroupState.Edit:
                            itemsource = await GetItemsSourceEdit();
                            break;
                        default:
                            itemsource = await GetItemsSourceForImport();
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from either fetch, including one from a missing field in the
                    // response, shows the same error as a failed response and yields an empty
                    // list.
                    ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Entry Groups", "Unable to retrieve your pool entries", null);
                    itemsource = new ObservableCollection<object>();
                }
                // ItemsSource and the flags are bound to the UI, so they are assigned on the main
                // thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    ItemsSource = itemsource;
                    if (ItemsSource.Count == 0)
                    {
                        IsLoading = false;
                    }
                    if (IsRefreshing)
                    {
                        IsRefreshing = false;
                    }
                });
            });
        }

        private EntryGroupState _pageState;

        public async Task<ObservableCollection<object>> GetItemsSourceEdit()
        {
            PoolEntryGroupSetResponse response = await _entryGroupApiClient.GetPoolEntryGroups(_poolKey);
            if (response.Success == true)
            {
                // Edit mode builds its rows with the pool details returned alongside the entries,
                // not with the Pool passed to the constructor.
                var entryGroups = response.EntryGroupSet.EntryDetails.EntryGroups.ToList();
                var pool = response.EntryGroupSet.PoolDetails;

                return GenerateItemSourceFor(entryGroups, pool);
            }
            else
            {
                ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Entry Groups", "Unable to retrieve your pool entries", null);
                return new ObservableCollection<object>();
            }
        }

        public async Task<ObservableCollection<object>> GetItemsSourceForImport()
        {
            // Import mode asks for entries that can be imported into this pool's pick set, and its
            // rows use the constructor's Pool.
            EntryGroupResponse response = await _entryGroupApiClient.GetImportableEntries(_pool.PickSetId, _pool.PoolKey);

            if (response.Success == true)
            {
                var entryGroups = response.EntryGroups.ToList();

                return GenerateItemSourceFor(entryGroups, _pool);
            }
            else
            {
                ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Entry Groups", "Unable to retrieve your pool entries", null);
                return new ObservableCollection<object>();
            }
        }

        private bool _isEdit;

        /// <summary>
        /// Maps each entry group, in the order given, to one row view model. entryNumber starts at
        /// the list length and drops by one for each row added, so three groups are labelled ENTRY
        /// 3, ENTRY 2 and ENTRY 1, and a first group with NumberOfEntries 4 reads ENTRY 3 (4x). A
        /// group whose pick items match none of the branches adds no row and leaves its number to
        /// the next group.
        /// </summary>
        private ObservableCollection<object> GenerateItemSourceFor(List<EntryGroup> entries, Pool pool)
        {
            var result = new ObservableCollection<object>();
            long entryNumber = entries.Count;
            foreach (var entryGroup in entries)
            {
                var entryText = String.Format("ENTRY {0}{1}", entryNumber, entryGroup.NumberOfEntries > 1 ? String.Format(" ({0}x)", entryGroup.NumberOfEntries) : "");
                
                // A reservation row shows a Make Picks button instead of a pick summary.
                if (entryGroup.IsReservation)
                {
                    result.Add(CreateButtonWithHeaderViewModel(pool, entryGroup, entryText));
                    entryNumber--;
                }
                else
                {
                    // The rendering style built from the entry's pick details decides which kind
                    // of row is created.
                    IPickSetRenderingStyle style = _pickSetRendering.RendererForPickSetDisplay(entryGroup.PickItemDetails);
                    // Each row gets this command so it can trigger a reload of the whole page
                    // list.
                    Command refreshCommand = new Command(() =>
                    {
                        RefreshCommand.Execute(null);
                    });
                    // An empty pick list, match-outcome picks and bracket picks all become an
                    // EntryGroupViewModel. The checks run in order, so a style that mixes pick
                    // types takes the first branch that matches.
                    if (style.PickItems.Count() == 0)
                    {
                        result.Add(new EntryGroupViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, entryGroup.PickItemDetails, entryGroup, pool, true, entryText, _isEdit, _pageState, _importPicksSelector, refreshCommand));
                        entryNumber--;
                    }
                    else if (style.PickItems.OfType<MatchOutcomePickItem>().Count() > 0)
                    {
                        result.Add(new EntryGroupViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, entryGroup.PickItemDetails, entryGroup, pool, true, entryText, _isEdit, _pageState, _importPicksSelector, refreshCommand));
                        entryNumber--;
                    }
                    else if (style.PickItems.OfType<GenericBracketPickItem>().Count() > 0)
                    {
                        result.Add(new EntryGroupViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, entryGroup.PickItemDetails, entryGroup, pool, true, entryText, _isEdit, _pageState, _importPicksSelector, refreshCommand));
                        entryNumber--;
                    }
                    else if (style.PickItems.OfType<TextBasedPickItem>().Count() > 0)
                    {
                        result.Add(CreateIndividualEventSelectedOutcomesCellVM(pool, entryGroup, entryText));
                        entryNumber--;
                    }
                }
            }
            return result;
        }

        private ButtonWithHeaderViewModel CreateButtonWithHeaderViewModel(Pool pool, EntryGroup entryGroup, string entryText)
        {
            // Colors are read from the application resources when the row is built, so rows
            // created after a theme change use the new values.
            Color fb_primary_button_background = (Color)Application.Current.Resources["FB_PRIMARY_BUTTON_BACKGROUND"];
            CustomLabelViewModel viewButtonLabel = new CustomLabelViewModel()
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = 18,
                HorizontalTextAlignment = LayoutAlignment.Start,
                LineBreakMode = LineBreakMode.WordWrap,
                Text = entryText,
                TextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"]
            };

            // Tapping the button opens the edit-picks page for this reservation's entry group key.
            Command viewCommand = new Command(() =>
            {
                OpenEditPicksPage(pool, entryGroup.PoolEntryGroupKey);
            });

            return new ButtonWithHeaderViewModel(viewButtonLabel, viewCommand, ButtonStyleEnum.Primary, ButtonSizeEnum.M, "Make Picks", 14, new Thickness(15d));
        }

        private IndividualEventSelectedOutcomesCellViewModel CreateIndividualEventSelectedOutcomesCellVM(Pool pool, EntryGroup entryGroup, string entryText)
        {
            return new IndividualEventSelectedOutcomesCellViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, pool, entryGroup, entryText, _isEdit, _pageState, _importPicksSelector);
        }

        private void OpenEditPicksPage(Pool pool, String entryGroupKey)
        {
            // Navigation is wrapped in the gated-action utility under the PoolsEditPicksFlow key,
            // so the page is pushed only when that utility runs the action.
            DependencyLocator.Get<IGatedActionUtility>().PerformGatedAction(async () =>
            {
                // The edit view model is bound to a new PicksPage, which is then pushed onto the
                // inner navigation stack.
                var editPicksViewModel = new EditPicksPageViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, entryGroupKey, _pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne, null);
                var picksPage = new PicksPage();
                picksPage.BindingContext = editPicksViewModel;
                await _navigationContext.PushInnerAsync(picksPage);
            }, "PoolsEditPicksFlow");
        }

        /// <summary>
        /// Satisfies IImportPicksSelector by forwarding to the selector given in import mode; in
        /// edit mode the call is dropped.
        /// </summary>
        public void OnImportPicks(List<Object> picks, Boolean shouldClearPicks = true)
        {
            if (_importPicksSelector != null)
            {
              _importPicksSelector.OnImportPicks(picks, shouldClearPicks);
            }
        }

    }
}
