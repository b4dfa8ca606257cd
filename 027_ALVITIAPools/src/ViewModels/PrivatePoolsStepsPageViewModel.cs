/*
 * Runs a multi-step wizard for creating a private pool, with one page per step. Each page's view
 * model is built by GotoNextStep with the same services, pool configuration and selection object
 * passed forward, and its fixed step value picks which Generate method fills GroupSource. Row taps
 * reach SelectorSelected, which records the chosen ids and BC label strings on the shared
 * selection and opens the step named in its switch. The custom-fee and pool-name entry commands
 * write to the selection the same way. The pool configuration comes from the lobby API when none
 * is passed in; the Confirm step posts a create request and opens the finish page, and the Welcome
 * step reloads pool details by key and offers a deep link for making picks.
 */
using ALVITIA.Gaming;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Utilities;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// One instance backs one wizard page, and its step never changes after construction; moving
    /// forward builds a new instance for the next page rather than changing _currentPoolStep here.
    /// </summary>
    public class PrivatePoolsStepsPageViewModel : BaseViewModel
    {
        /// <summary>
        /// These services are kept only to be handed unchanged to the next step's view model and to
        /// the finish page view model.
        /// </summary>
        private IGamingNavigationContext _navigationContext;
        private UserProfileModel _userProfile;

        private readonly ISportCustomizer _sportCustomizer;

        private ILobbyApiClient _lobbyApiClient;
        private IGamingNetworkEngine _gamingNetworkEngine;

        /// <summary>
        /// Supplies the pick sets, prize packages and entry fees that the Generate methods list. It
        /// is null until passed in or fetched, and while it is null every Generate method except
        /// GenerateWelcomeItems returns an empty collection.
        /// </summary>
        private PoolConfiguration _poolConfiguration;

        /// <summary>
        /// Besides driving the loading indicator, this flag makes GetPoolConfiguration return early
        /// while another load is marked in progress.
        /// </summary>
        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;

            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// Set to true by the first ViewAppearing call and left true after that.
        /// </summary>
        private bool _viewLoaded;

        private DKPoolsSportingEvent _currentSport;
        public ObservableCollection<PrivatePoolsStepsPageGroup> _groupSource;

        /// <summary>
        /// Set once in the constructor; it decides which submit button is created, which list
        /// RefreshItems builds and how SelectorSelected reads a tapped row.
        /// </summary>
        private PrivatePoolSteps _currentPoolStep;

        /// <summary>
        /// GotoNextStep passes this same instance to every later step, so values written on one
        /// page are seen by the following pages. The null-configuration path and the Welcome step
        /// replace it with a new object.
        /// </summary>
        private PrivatePoolSelection _currentPoolSelection;

        /// <summary>
        /// A new Command is created on every get. Running it only clears IsRefreshing and
        /// _isOnAppResume; it does not reload the configuration or the list.
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                return new Command(() =>
                {
                    IsRefreshing = false;
                    _isOnAppResume = false;
                });
            }
        }

        /// <summary>
        /// Only the PoolName, Confirm and Welcome steps create this button in the constructor; on
        /// the other steps it stays null and SubmitButtonVisible stays false.
        /// </summary>
        protected OneColumnButtonViewModel _submitPoolViewModel;

        /// <summary>
        /// The page assigns this command. GotoNextStep and PoolConfirmed execute it with the page
        /// to show, so it must be set before any row tap or submit.
        /// </summary>
        public ICommand NextPage { get; set; }

        private bool _submitButtonVisible;
        public bool SubmitButtonVisible
        {
            get => _submitButtonVisible;
            set => SetProperty(ref _submitButtonVisible, value);
        }

        public OneColumnButtonViewModel SubmitPool
        {
            get { return _submitPoolViewModel; }
            set => SetProperty(ref _submitPoolViewModel, value);
        }

        /// <summary>
        /// Holds the last custom amount that parsed successfully; the fee that is actually
        /// submitted is kept in _currentPoolSelection.EntryFee.
        /// </summary>
        private double _currentCustomEntryFee;

        /// <summary>
        /// Starts empty and is filled by the pool-name text command; PoolNameConfirmed treats an
        /// empty value as "no name typed".
        /// </summary>
        private string _currentPoolName = "";

        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        private bool _isOnAppResume;

        private bool _isPullToRefreshEnabled = true;

        /// <summary>
        /// Builds the view model for one step. The configuration may be null, and the list may be
        /// filled later than construction when data has to be fetched first.
        /// </summary>
        public PrivatePoolsStepsPageViewModel(
                IGamingNavigationContext navigationContext,
                ILobbyApiClient lobbyApiClient,
                ISportCustomizer sportCustomizer,
                IGamingNetworkEngine gamingNetworkEngine,
                UserProfileModel userProfile,
                PoolConfiguration configuration,
                PrivatePoolSelection currentPoolSelection,
                PrivatePoolSteps nextPoolStep
            )
        {
            _navigationContext = navigationContext;
            _lobbyApiClient = lobbyApiClient;
            _sportCustomizer = sportCustomizer;
            _gamingNetworkEngine = gamingNetworkEngine;
            _userProfile = userProfile;

            _currentPoolSelection = currentPoolSelection;

            _currentPoolStep = nextPoolStep;

            // With no configuration on any step other than Welcome, the fetch is queued on the
            // main thread and the constructor returns before it completes, so GroupSource stays
            // empty until the fetch finishes. The Welcome step does not need the configuration
            // because it shows pool details fetched by key.
            if (configuration == null && _currentPoolStep != PrivatePoolSteps.Welcome)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await GetPoolConfiguration();

                    // On this path the incoming selection is replaced by an empty one, so any
                    // choices passed in are not carried forward from here.
                    _currentPoolSelection = new PrivatePoolSelection();

                    // GetPoolConfiguration already rebuilt the list on success using the old
                    // selection; this call builds it again with the new empty selection.
                    PostProcessPoolConfiguration();
                });
            }
            else
            {
                // The configuration was supplied, or the step is Welcome, so the list is built
                // synchronously during construction.
                _poolConfiguration = configuration;

                PostProcessPoolConfiguration();
            }

            // Only three steps get a bottom button; the selector steps move forward when a row is
            // tapped, through SelectorSelected.
            if (_currentPoolStep == PrivatePoolSteps.PoolName)
            {
                // On the PoolName step, "Next" commits the typed name through PoolNameConfirmed,
                // which then opens the Confirm step.
                this._submitPoolViewModel = new OneColumnButtonViewModel("Next", new Command(this.PoolNameConfirmed), ButtonStyleEnum.Primary, ButtonSizeEnum.S);
                this._submitPoolViewModel.SetEnabled();
                this.SubmitButtonVisible = true;
            }

            if (_currentPoolStep == PrivatePoolSteps.Confirm)
            {
                // On the Confirm step, "Submit" sends the create request through PoolConfirmed.
                this._submitPoolViewModel = new OneColumnButtonViewModel("Submit", new Command(this.PoolConfirmed), ButtonStyleEnum.Primary, ButtonSizeEnum.S);
                this._submitPoolViewModel.SetEnabled();
                this.SubmitButtonVisible = true;
            }

            if (_currentPoolStep == PrivatePoolSteps.Welcome)
            {
                // On the Welcome step, "Make Picks" opens the picks deep link for the pool's key.
                this._submitPoolViewModel = new OneColumnButtonViewModel("Make Picks", new Command(this.MakePicksTapped), ButtonStyleEnum.Primary, ButtonSizeEnum.S);
                this._submitPoolViewModel.SetEnabled();
                this.SubmitButtonVisible = true;
            }
        }

        /// <summary>
        /// Commits the pool name and opens the Confirm step. The label falls back to "None" when no
        /// name was typed: with _currentPoolName = "", PoolNameBC becomes "Pool Name: None" while
        /// PoolName stays "".
        /// </summary>
        private void PoolNameConfirmed()
        {
            string nameToUse = "None";

            if (_currentPoolName != "")
            {
                nameToUse = _currentPoolName;
            }

            // The raw _currentPoolName is stored here, not nameToUse, so the "None" fallback only
            // affects the displayed label.
            _currentPoolSelection.PoolName = _currentPoolName;
            _currentPoolSelection.PoolNameBC = "Pool Name: " + nameToUse;

            GotoNextStep(PrivatePoolSteps.Confirm);
        }

        /// <summary>
        /// Collects the choices made across steps, and one instance is shared by reference between
        /// pages. The id fields and EntryFee feed the create request, and each BC string is a
        /// prefixed label shown in later step headers and in the confirm rows. PoolKey and
        /// PoolSuccessMessage are filled from the create response, while on the Welcome step the
        /// key comes from the caller.
        /// </summary>
        public class PrivatePoolSelection
        {
            public long EventCategoryId;
            public string EventCategoryName;
            public string EventCategoryIdBC;

            public long EventGroupId;
            public string EventGroupIdBC;

            public long PrizePackageId;
            public string PrizePackageIdBC;

            public long PickSetId;

            public long GameTypeId;
            public string GameTypeIdBC;

            public double EntryFee;
            public string EntryFeeBC;

            public string PoolName;
            public string PoolNameBC;

            public string PoolKey;
            public string PoolSuccessMessage;
        }

        /// <summary>
        /// Handles a tapped selector row, reading it according to the current step. Sport, pool
        /// type and date rows carry a PickSet, fee rows carry EntryFee, and prizing rows carry a
        /// PrizePackage. Each case stores its values and names the next step; on PoolName, or on
        /// any step without a case, gotoNextStep stays false and the tap does nothing.
        /// </summary>
        public void SelectorSelected(PrivatePoolsStepsSelectorViewModel selected)
        {
            PrivatePoolSteps nextStep = _currentPoolStep;
            bool gotoNextStep = false;

            switch (_currentPoolStep)
            {
                case PrivatePoolSteps.ChooseYourSport:
                    // For example, a tapped sport named "Golf" gives EventCategoryIdBC = "Sport:
                    // Golf", which becomes the header label on the next step, PoolType.
                    _currentPoolSelection.EventCategoryId = selected.PickSet.EventCategoryId;
                    _currentPoolSelection.EventCategoryName = selected.PickSet.EventCategoryName;
                    _currentPoolSelection.EventCategoryIdBC = "Sport: " + selected.PickSet.EventCategoryName;

                    nextStep = PrivatePoolSteps.PoolType;
                    gotoNextStep = true;
                    break;

                case PrivatePoolSteps.PoolType:
                    _currentPoolSelection.GameTypeId = selected.PickSet.GameTypeId;
                    _currentPoolSelection.GameTypeIdBC = "Pool Type: " + selected.PickSet.GameTypeName;

                    nextStep = PrivatePoolSteps.EventGroup;

                    gotoNextStep = true;
                    break;

                case PrivatePoolSteps.EventGroup:
                    // The date step is where one concrete pick set is chosen; its PickSetId is the
                    // value the create request later sends.
                    _currentPoolSelection.EventGroupId = selected.PickSet.EventGroupId;
                    _currentPoolSelection.PickSetId = selected.PickSet.PickSetId;
                    _currentPoolSelection.EventGroupIdBC = "Pool Date: " + selected.PickSet.EventGroupDescription;

                    nextStep = PrivatePoolSteps.EntryFee;
                    gotoNextStep = true;
                    break;

                case PrivatePoolSteps.EntryFee:
                    // Fee rows are built with a null PickSet, so the fee has to be read from the
                    // row's EntryFee value.
                    _currentPoolSelection.EntryFee = selected.EntryFee;

                    string entryFeeStr = AbbreviatedCurrencyFormatter.FormatEntryFee(_currentPoolSelection.EntryFee);

                    _currentPoolSelection.EntryFeeBC = "Entry Fee: " + entryFeeStr;

                    nextStep = PrivatePoolSteps.Prizing;
                    gotoNextStep = true;
                    break;

                case PrivatePoolSteps.Prizing:
                    _currentPoolSelection.PrizePackageId = selected.PrizePackage.PrizePackageId;
                    _currentPoolSelection.PrizePackageIdBC = "Prizing: " + selected.PrizePackage.Description;

                    nextStep = PrivatePoolSteps.PoolName;
                    gotoNextStep = true;
                    break;

                case PrivatePoolSteps.PoolName:
                    break;
            }

            if (gotoNextStep)
            {
                GotoNextStep(nextStep);
            }
        }

        /// <summary>
        /// Creates the next page with a new view model that shares this instance's services,
        /// configuration and selection object, then hands the page to NextPage. Because the
        /// configuration is passed along, the next step does not fetch it again.
        /// </summary>
        public void GotoNextStep(PrivatePoolSteps nextStep)
        {
            PrivatePoolsStepsPage privateStepsPage = new PrivatePoolsStepsPage();
            privateStepsPage.BindingContext = new PrivatePoolsStepsPageViewModel(
                this._navigationContext, 
                this._lobbyApiClient,
                this._sportCustomizer,
                this._gamingNetworkEngine,
                this._userProfile,
                this._poolConfiguration,
                this._currentPoolSelection,
                nextStep
            );

            NextPage.Execute(privateStepsPage);
        }

        /// <summary>
        /// Builds one row per sport. Pick sets are grouped by EventCategoryId, the first pick set
        /// in each group stands for that sport, and rows are ordered by its
        /// EventCategoryDisplayOrdinal. For example, pick sets with category ids 1, 1 and 2 give
        /// two rows: the first pick set with id 1 and the one with id 2.
        /// </summary>
        public ObservableCollection<PrivatePoolsStepsPageGroup> GenerateChooseSportItems()
        {
            ObservableCollection<PrivatePoolsStepsPageGroup> groupSource = new ObservableCollection<PrivatePoolsStepsPageGroup>();

            if (_poolConfiguration != null)
            {
                PrivatePoolsStepsHeaderViewModel headerPool = new PrivatePoolsStepsHeaderViewModel(
                    " ",
                    "Choose your Sport",
                    "",
                    true,
                    true
                );

                PrivatePoolsStepsPageGroup group = new PrivatePoolsStepsPageGroup(false);
                group.Add(headerPool);

                foreach (PickSet ps in _poolConfiguration.PickSets.GroupBy(pickset => pickset.EventCategoryId).Select(grp => grp.First()).OrderBy(arg => arg.EventCategoryDisplayOrdinal))
                {
                    string sportName = ps.EventCategoryName;

                    // The row icon is looked up from the category id through the sport customizer.
                    DKPoolsSportingEvent sportEvent = DKPoolsSportingEventType.FromLong(ps.EventCategoryId);
                    string sportIcon = _sportCustomizer.GetEventTextIcon(sportEvent);

                    PrivatePoolsStepsSelectorViewModel pollStepsVM = new PrivatePoolsStepsSelectorViewModel(
                        ps,
                        null,
                        0,
                        sportIcon,
                        sportName,
                        null
                    );

                    group.Add(pollStepsVM);
                }

                groupSource.Add(group);
            }

            return groupSource;
        }

        /// <summary>
        /// Lists every pick set that matches both the chosen sport and the chosen game type, one
        /// row per pick set with no de-duplication. The header shows the pool type label recorded
        /// on the previous step.
        /// </summary>
        public ObservableCollection<PrivatePoolsStepsPageGroup> GenerateEventGroupItems()
        {
            ObservableCollection<PrivatePoolsStepsPageGroup> groupSource = new ObservableCollection<PrivatePoolsStepsPageGroup>();

            if (_poolConfiguration != null && _currentPoolSelection != null)
            {
                long eventCategoryId = _currentPoolSelection.EventCategoryId;

                PrivatePoolsStepsHeaderViewModel headerPool = new PrivatePoolsStepsHeaderViewModel(
                    _currentPoolSelection.GameTypeIdBC,
                    "Pool Date",
                    "",
                    true,
                    true
                );

                PrivatePoolsStepsPageGroup group = new PrivatePoolsStepsPageGroup(false);
                group.Add(headerPool);

                foreach(PickSet ps in _poolConfiguration.PickSets.Where(pickset => pickset.EventCategoryId == eventCategoryId && pickset.GameTypeId == _currentPoolSelection.GameTypeId))
                {
                    string eventGroupDesc = ps.EventGroupDescription;
                    string eveantCountDesc = ps.EventCountDescription;

                    PrivatePoolsStepsSelectorViewModel selector = new PrivatePoolsStepsSelectorViewModel(
                        ps,
                        null,
                        0,
                        "",
                        eventGroupDesc,
                        eveantCountDesc
                    );

                    group.Add(selector);
                }

                groupSource.Add(group);
            }

            return groupSource;
        }

        /// <summary>
        /// Lists every prize package in the configuration without filtering by sport or game type.
        /// The header shows the entry fee label.
        /// </summary>
        public ObservableCollection<PrivatePoolsStepsPageGroup> GeneratePrizingItems()
        {
            ObservableCollection<PrivatePoolsStepsPageGroup> groupSource = new ObservableCollection<PrivatePoolsStepsPageGroup>();

            if (_poolConfiguration != null && _currentPoolSelection != null)
            {
                PrivatePoolsStepsHeaderViewModel headerPool = new PrivatePoolsStepsHeaderViewModel(
                    _currentPoolSelection.EntryFeeBC,
                    "Prizing",
                    "",
                    true,
                    true
                );

                PrivatePoolsStepsPageGroup group = new PrivatePoolsStepsPageGroup(false);
                group.Add(headerPool);

                foreach (PoolPrizePackage pp in _poolConfiguration.PrizePackages)
                {
                    string descStr = pp.Description;
                    PrivatePoolsStepsSelectorViewModel selector = new PrivatePoolsStepsSelectorViewModel(
                        null,
                        pp,
                        0,
                        "",
                        descStr,
                        null
                    );

                    group.Add(selector);
                }

                groupSource.Add(group);
            }

            return groupSource;
        }

        /// <summary>
        /// Builds one row per game type available for the chosen sport. It sorts that sport's pick
        /// sets by GameTypeId and adds a row only where the id differs from the previous entry. For
        /// example, ids 3, 1, 3, 2 sort to 1, 2, 3, 3 and give rows for 1, 2 and 3.
        /// </summary>
        public ObservableCollection<PrivatePoolsStepsPageGroup> GeneratePoolTypeItems()
        {
            ObservableCollection<PrivatePoolsStepsPageGroup> groupSource = new ObservableCollection<PrivatePoolsStepsPageGroup>();

            if (_poolConfiguration != null && _currentPoolSelection != null)
            {
                long eventCategoryId = _currentPoolSelection.EventCategoryId;
                long eventGroupId = _currentPoolSelection.EventGroupId;

                PrivatePoolsStepsHeaderViewModel headerPool = new PrivatePoolsStepsHeaderViewModel(
                        _currentPoolSelection.EventCategoryIdBC,
                        "Pool Type",
                        "",
                        true,
                        true
                    );

                PrivatePoolsStepsPageGroup group = new PrivatePoolsStepsPageGroup(false);
                group.Add(headerPool);

                List<PickSet> list = _poolConfiguration.PickSets.Where(pickset => pickset.EventCategoryId == eventCategoryId).ToList();

                // List.Sort is not stable, so when several pick sets share a GameTypeId, which one
                // becomes the row's PickSet is not fixed.
                list.Sort(delegate (PickSet picksetA, PickSet picksetB)
                {
                    return picksetA.GameTypeId.CompareTo(picksetB.GameTypeId);
                });

                for (int i = 0; i < list.Count; i++)
                {
                    PickSet ps = list[i];

                    // The i == 0 test comes first so that list[i - 1] is never read at index -1;
                    // || stops evaluating once that test is true.
                    if ((i == 0) || (ps.GameTypeId != list[i - 1].GameTypeId))
                    {
                        string descStr = ps.GameTypeName;
                        string subTitleStr = ps.GameTypeDescription;

                        PrivatePoolsStepsSelectorViewModel selector = new PrivatePoolsStepsSelectorViewModel(
                            ps,
                            null,
                            0,
                            "",
                            descStr,
                            subTitleStr
                        );

                        group.Add(selector);
                    }
                }

                groupSource.Add(group);
            }

            return groupSource;
        }

        /// <summary>
        /// Builds one row per configured entry fee, followed by an entry row for a custom amount.
        /// The header shows the date label recorded on the previous step.
        /// </summary>
        public ObservableCollection<PrivatePoolsStepsPageGroup> GenerateEntryFeeItems()
        {
            ObservableCollection<PrivatePoolsStepsPageGroup> groupSource = new ObservableCollection<PrivatePoolsStepsPageGroup>();

            if (_poolConfiguration != null && _currentPoolSelection != null)
            {
                PrivatePoolsStepsHeaderViewModel headerPool = new PrivatePoolsStepsHeaderViewModel(
                    _currentPoolSelection.EventGroupIdBC,
                    "Entry Fee",
                    "",
                    true,
                    true
                );

                PrivatePoolsStepsPageGroup group = new PrivatePoolsStepsPageGroup(false);
                group.Add(headerPool);

                foreach (double entryFee in _poolConfiguration.EntryFees)
                {
                    string entryFeeStr = AbbreviatedCurrencyFormatter.FormatEntryFee(entryFee);

                    PrivatePoolsStepsSelectorViewModel selector = new PrivatePoolsStepsSelectorViewModel(
                        null,
                        null,
                        entryFee,
                        "",
                        entryFeeStr,
                        null
                    );

                    group.Add(selector);
                }

                // The custom amount is parsed with double.TryParse using the current culture. If
                // the text does not parse, nothing happens and the page stays on EntryFee. If it
                // parses, for example "25" giving 25, the fee and its label are stored and Prizing
                // opens directly, without going through SelectorSelected.
                PrivatePoolsStepsDataEntryViewModel entryDataViewModel = new PrivatePoolsStepsDataEntryViewModel(
                    "CUSTOM AMOUNT",
                    "",
                    "",
                    true,
                    new Command<string>((string customEntryFee) =>
                    {
                        double enteredFee = 0;
                        if(double.TryParse(customEntryFee, out enteredFee))
                        {
                            _currentCustomEntryFee = enteredFee;

                            _currentPoolSelection.EntryFee = enteredFee;

                            string entryFeeStr = AbbreviatedCurrencyFormatter.FormatEntryFee(_currentPoolSelection.EntryFee);

                            _currentPoolSelection.EntryFeeBC = "Entry Fee: " + entryFeeStr;

                            GotoNextStep(PrivatePoolSteps.Prizing);
                        }
                    })
                );

                group.Add(entryDataViewModel);

                groupSource.Add(group);
            }

            return groupSource;
        }

        /// <summary>
        /// Builds a name such as "user1's Golf Pool". A null Username or EventCategoryName
        /// concatenates as empty, but _currentPoolSelection itself must not be null.
        /// </summary>
        public string GenerateDefaultPoolName()
        {
            return _userProfile?.Username + "'s " + _currentPoolSelection.EventCategoryName + " Pool";
        }

        /// <summary>
        /// Builds a single name-entry row prefilled with the default name. The first command
        /// commits the name through PoolNameConfirmed, and the second stores the text as it is
        /// passed in. The header shows the prizing label.
        /// </summary>
        public ObservableCollection<PrivatePoolsStepsPageGroup> GeneratePoolNameItems()
        {
            ObservableCollection<PrivatePoolsStepsPageGroup> groupSource = new ObservableCollection<PrivatePoolsStepsPageGroup>();

            if (_poolConfiguration != null && _currentPoolSelection != null)
            {
                PrivatePoolsStepsHeaderViewModel headerPool = new PrivatePoolsStepsHeaderViewModel(
                    _currentPoolSelection.PrizePackageIdBC,
                    "Pool Name",
                    "",
                    false,
                    true
                );

                PrivatePoolsStepsPageGroup group = new PrivatePoolsStepsPageGroup(false);
                group.Add(headerPool);

                string defaultPoolName = GenerateDefaultPoolName();

                PrivatePoolsStepsDataEntryViewModel entryDataViewModel = new PrivatePoolsStepsDataEntryViewModel(
                    "POOL NAME",
                    "",
                    defaultPoolName,
                    false,
                    new Command<string>((string poolName) =>
                    {
                        PoolNameConfirmed();
                    }),
                    new Command<string>((string poolName) =>
                    {
                        // An empty name is replaced by the default, so once this command has run,
                        // _currentPoolName is never left empty.
                        _currentPoolName = poolName;

                        if (poolName == "")
                        {
                            _currentPoolName = GenerateDefaultPoolName();
                        }
                    }),
                    true
                );

                group.Add(entryDataViewModel);

                groupSource.Add(group);
            }

            return groupSource;
        }

        /// <summary>
        /// Shows one header and one confirm row built from the whole shared selection.
        /// </summary>
        public ObservableCollection<PrivatePoolsStepsPageGroup> GenerateConfirmItems()
        {
            ObservableCollection<PrivatePoolsStepsPageGroup> groupSource = new ObservableCollection<PrivatePoolsStepsPageGroup>();

            if (_poolConfiguration != null && _currentPoolSelection != null)
            {
                PrivatePoolsStepsHeaderViewModel headerPool = new PrivatePoolsStepsHeaderViewModel(
                    " ",
                    "Confirm Details",
                    "",
                    true,
                    true
                );

                PrivatePoolsStepsPageGroup group = new PrivatePoolsStepsPageGroup(false);
                group.Add(headerPool);

                PrivatePoolsStepsConfirmViewModel confirmViewModel = new PrivatePoolsStepsConfirmViewModel(_currentPoolSelection);
                group.Add(confirmViewModel);

                groupSource.Add(group);
            }

            return groupSource;
        }

        /// <summary>
        /// Needs only the selection, not the configuration, because the Welcome step's labels come
        /// from the pool details fetched in PostProcessPoolConfiguration.
        /// </summary>
        public ObservableCollection<PrivatePoolsStepsPageGroup> GenerateWelcomeItems()
        {
            ObservableCollection<PrivatePoolsStepsPageGroup> groupSource = new ObservableCollection<PrivatePoolsStepsPageGroup>();

            if (_currentPoolSelection != null)
            {
                PrivatePoolsStepsHeaderViewModel headerPool = new PrivatePoolsStepsHeaderViewModel(
                    " ",
                    "Welcome to the pool",
                    "You can make your picks now or anytime before the contest starts.",
                    false,
                    true
                );

                PrivatePoolsStepsPageGroup group = new PrivatePoolsStepsPageGroup(false);
                group.Add(headerPool);

                PrivatePoolsStepsConfirmViewModel confirmViewModel = new PrivatePoolsStepsConfirmViewModel(_currentPoolSelection);
                group.Add(confirmViewModel);

                groupSource.Add(group);
            }

            return groupSource;
        }

        /// <summary>
        /// Sends the create request on a background task, built from the selection's name, pick
        /// set, prize package and fee. On success it stores the returned key and message and opens
        /// the finish page with that selection. Both outcomes move back to the main thread before
        /// navigating or showing an error, and only then clear IsLoading.
        /// </summary>
        private void PoolConfirmed()
        {
            IsLoading = true;

            Task.Run(async () =>
            {
                PrivatePoolCreate privatePoolCreate = new PrivatePoolCreate();

                privatePoolCreate.Name = _currentPoolSelection.PoolName;
                privatePoolCreate.PickSetId = _currentPoolSelection.PickSetId;
                privatePoolCreate.PrizePackageId = _currentPoolSelection.PrizePackageId;
                privatePoolCreate.EntryFee = _currentPoolSelection.EntryFee;

                var response = await _lobbyApiClient.CreatePrivatePool(privatePoolCreate);

                // A null response, or a Success value that is null or false, is handled as a
                // failure.
                if (response?.Success == true)
                {
                    _currentPoolSelection.PoolKey = response.PoolKey;
                    _currentPoolSelection.PoolSuccessMessage = response.SuccessMessage;

                    PrivatePoolsFinishPageViewModel privatePoolsFinishPageViewModel = new PrivatePoolsFinishPageViewModel(
                        this._navigationContext,
                        this._lobbyApiClient,
                        this._sportCustomizer,
                        this._gamingNetworkEngine,
                        _currentPoolSelection);

                    PrivatePoolsFinishPage privatePoolsFinishPage = new PrivatePoolsFinishPage();
                    privatePoolsFinishPage.BindingContext = privatePoolsFinishPageViewModel;

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        NextPage.Execute(privatePoolsFinishPage);

                        IsLoading = false;
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ErrorMessageUtility.ShowErrorMessage(
                            _navigationContext,
                            "Create Private Pool",
                            ErrorMessageUtility.GetDefaultMessage(response != null ? response.ErrorStatus : default),
                            new Command(() =>
                            {
                            })
                        );

                        IsLoading = false;
                    });
                }
            });
        }

        /// <summary>
        /// The link is the brand's deeplink scheme followed by "://sb/pools/picks/" and the pool
        /// key from the selection.
        /// </summary>
        private void MakePicksTapped()
        {
            _navigationContext.HandleDeeplink(BrandConfigUtility.GetDeeplinkFormat() + "://sb/pools/picks/" + _currentPoolSelection.PoolKey, true, "", false, true, "");
        }

        public ObservableCollection<PrivatePoolsStepsPageGroup> GroupSource
        {
            get => _groupSource;

            set => SetProperty(ref _groupSource, value);
        }

        /// <summary>
        /// Returns at once if IsLoading is already true. Success is nullable, so only an explicit
        /// true stores the configuration and rebuilds the list. Otherwise the configuration stays
        /// as it was and the list is left unchanged.
        /// </summary>
        private async Task GetPoolConfiguration()
        {
            if (IsLoading) return;

            IsLoading = true;

            PoolConfigurationResponse response = await _lobbyApiClient.GetPoolConfiguration();

            if (response.Success.HasValue && response.Success.Value == true)
            {
                _poolConfiguration = response.ConfigurationOptions;

                RefreshItems();
            }

            IsLoading = false;
        }

        /// <summary>
        /// For the Welcome step, only PoolKey is kept from the incoming selection, in a new object,
        /// and a details fetch is queued on the main thread. The list is rebuilt immediately,
        /// showing labels that are still empty, and rebuilt again once the details arrive. Other
        /// steps only get the final rebuild.
        /// </summary>
        private void PostProcessPoolConfiguration()
        {
            if (_currentPoolStep == PrivatePoolSteps.Welcome)
            {
                PrivatePoolSelection newPoolSelection = new PrivatePoolSelection();

                newPoolSelection.PoolKey = _currentPoolSelection.PoolKey;

                _currentPoolSelection = newPoolSelection;

                // going to fetch details
                this.IsLoading = true;

                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The labels are filled from the fetched details. The prizing description
                    // comes from result.PoolPrizePackage rather than from PoolDetails, and the
                    // start time is formatted as a date.
                    PoolDetailsResponse result = await _lobbyApiClient.GetPoolDetails(_currentPoolSelection.PoolKey);
                    if (result.Success == true)
                    {
                        var poolDetails = result.PoolDetails;
                        _currentPoolSelection.EntryFee = poolDetails.EntryFee;

                        _currentPoolSelection.GameTypeIdBC = "Pool Type: " + poolDetails.GameTypeName;
                        _currentPoolSelection.EventCategoryIdBC = "Sport: " + poolDetails.EventCategoryName;

                        string entryFeeStr = AbbreviatedCurrencyFormatter.FormatEntryFee(poolDetails.EntryFee);

                        _currentPoolSelection.EntryFeeBC = "Entry Fee: " + entryFeeStr;
                        _currentPoolSelection.PoolNameBC = "Pool Name: " + poolDetails.Name;
                        _currentPoolSelection.PrizePackageIdBC = "Prizing: " + result.PoolPrizePackage.Description;
                        _currentPoolSelection.EventGroupIdBC = "Date: " + EntryTimeDateFormatting.FormatEntryDate(poolDetails.PoolStartTime, false);

                        this.RefreshItems();
                    }
                    this.IsLoading = false;
                });
            }

            this.RefreshItems();
        }
       
        /// <summary>
        /// Maps the current step to its Generate method and publishes the result through
        /// GroupSource. MakePicks has no case, so on that step GroupSource becomes a new empty
        /// collection.
        /// </summary>
        public void RefreshItems()
        {
            ObservableCollection<PrivatePoolsStepsPageGroup> groupSource = new ObservableCollection<PrivatePoolsStepsPageGroup>();

            switch (_currentPoolStep)
            {
                case PrivatePoolSteps.ChooseYourSport:
                    groupSource = GenerateChooseSportItems();
                break;
                case PrivatePoolSteps.EventGroup:
                    groupSource = GenerateEventGroupItems();
                break;
                case PrivatePoolSteps.Prizing:
                    groupSource = GeneratePrizingItems();
                break;
                case PrivatePoolSteps.PoolType:
                    groupSource = GeneratePoolTypeItems();
                break;
                case PrivatePoolSteps.EntryFee:
                    groupSource = GenerateEntryFeeItems();
                break;
                case PrivatePoolSteps.PoolName:
                    groupSource = GeneratePoolNameItems();
                break;
                case PrivatePoolSteps.Confirm:
                    groupSource = GenerateConfirmItems();
                break;
                case PrivatePoolSteps.Welcome:
                    groupSource = GenerateWelcomeItems();
                break;
            }

            GroupSource = groupSource;
        }

        /// <summary>
        /// The numeric values do not follow the wizard order; the order comes from the next steps
        /// chosen in SelectorSelected and the button commands. MakePicks is not handled anywhere in
        /// this class.
        /// </summary>
        public enum PrivatePoolSteps
        {
            ChooseYourSport = 0,
            EventGroup = 1,
            Prizing = 2,
            PoolType = 3,
            EntryFee = 4,
            PoolName = 5,
            Confirm = 6,
            Welcome = 7,
            MakePicks = 8
        }

        /// <summary>
        /// Only records that the view has appeared; it does not rebuild the list.
        /// </summary>
        public void ViewAppearing ()
        {
            if (!this._viewLoaded)
            {
                this._viewLoaded = true;
            }
        }

        public void ViewDisappearing ()
        {

        }
    }
}
