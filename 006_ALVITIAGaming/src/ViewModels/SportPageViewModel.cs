/*
 * Drives a sport page. It loads one display group through the bet offer client and turns each
 * event group into two things: a header row in MasterList and a league entry in the navigation
 * drawer. It keeps them current through pusher subscriptions made under a per-instance subscriber
 * key. The constructor starts both the sport model fetch and the first load, and
 * PopulateDisplayGroup awaits that fetch before creating league view models. A pull to refresh
 * rebuilds everything, and so does an app resume unless the new on-resume flag is on, in which
 * case only outcomes are handed to the pusher client. Dispose releases everything registered under
 * the key, along with the resume handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.Arena;
using ALVITIA.Native.ViewModels.EventPage;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Essentials;
using Xamarin.Forms;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Gaming.Views.Navigation;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Api.Enterprise.PrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Utilities.PrePack;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Native.Models;
using ALVITIA.Inf.Native.Networking;
using Plugin.CrossPlatformTintedImage.Abstractions;
using FendeFen.EventTracker.Xamarin;
using FendeFen.EventTracker.DependencyServices;
using System.ComponentModel.DataAnnotations;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.Misc;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Views.MerchandizingWidget;
using ALVITIA.Native.Views;
using ALVITIA.Gaming.Misc;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Native.Misc ;
using Plugin.CrossPlatformTintedImage.Abstractions;
using ALVITIA.Gaming.Api.LivestreamApi;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.ViewModels.Sportsbook;

namespace ALVITIA.Gaming.ViewModels
{
    public class SportPageViewModel : PusherViewModel, IDisposable, IHasAppHeader
    {
        /// <summary>
        /// Resolved from App.DependencyLocator in the constructor rather than passed in;
        /// GoToLeaguePage hands this same instance to every league page it builds.
        /// </summary>
        IBetOffersPusherClient _pusherClient;
        IGamingNavigationContext _navigationContext;
        IGamingNetworkEngine _networkEngine;
        IAppStorage _appStorage;
        IXamarinTracker _xamarinTracker;
        ISportsModule _sportsModule;
        IMiriLorTracer _tracer;
        IPromotionsStateRepository _promotionsStateRepository;
        IBetSlipService _betSlipService;
        private readonly IEnterprisePrePackPushApiClient _enterprisePrePackPushApiClient;
        private readonly IPrePackSgpMessageUtil _prePackSgpMessageUtil;
        private readonly ISameGameParlayPrePackUtil _sameGameParlayPrePackUtil;
        private readonly ILivestreamApiClient _livestreamApiClient;
        private readonly ISameGameParlayUtil _sameGameParlayUtil;

        /// <summary>
        /// Starts as "0" only until the constructor assigns the passed id; it cannot change
        /// afterwards, so every refresh reloads the same group.
        /// </summary>
        [FendeFen.EventTracker.Xamarin.TrackProperty("DisplayGroupId")]
        public string DisplayGroupId { get; } = "0";
        private BetOfferApiClient _betOfferApiClient;

        private bool _isRefreshing;
        bool _isInitialLoad = true;
        /// <summary>
        /// One-way flag: assigning true is ignored and assigning false latches it, so once the
        /// first load ends it never reads true again.
        /// </summary>
        public bool IsInitialLoad
        {
            get => _isInitialLoad;
            set
            {
                if (value)
                    return;

                SetProperty(ref _isInitialLoad, false);
            }
        }
        private SportModel _sport;
        private Color _sportColor;
        private Command _createLeagueListCommand;
        string _pageTitle;
        private bool _isOnAppResume;
        private RangedObservableCollection<BetComponent> _masterList;
        /// <summary>
        /// Static, so shared by every instance in the process; each constructor bumps it, so the
        /// third page built gets the key "ALVITIA.Gaming.ViewModels.SportPageViewModel-3".
        /// </summary>
        static long _subscriberCount;
        /// <summary>
        /// Identifies this instance to the pusher client; every subscription and new-offers
        /// registration uses it, and Dispose clears them by the same key.
        /// </summary>
        string _subscriberKey;
        private bool _isClosingPage;
        private bool _isLoading;
        /// <summary>
        /// PopulateDisplayGroup awaits this only for its side effect of assigning _sport; the
        /// returned model itself is not read.
        /// </summary>
        private readonly Task<SportModel> _sportModelTask;

        public SportPageViewModel(IGamingNavigationContext navigationContext, string displayGroupId,
            BetOfferApiClient betOfferApiClient,
            IAppStorage appStorage, IGamingNetworkEngine gamingNetworkEngine, IXamarinTracker xamarinTracker, IMiriLorTracer tracer,
            IPromotionsStateRepository promotionsStateRepository, IEnterprisePrePackPushApiClient enterprisePrePackPushApiClient,
            IPrePackSgpMessageUtil prePackSgpMessageUtil,
            ISameGameParlayPrePackUtil sameGameParlayPrePackUtil,
            ILivestreamApiClient livestreamApiClient,
            ISameGameParlayUtil sameGameParlayUtil,
            string primaryColor = null,
            SportModel sport = null, 
            IBetSlipService betSlipService = null)
        {
            _subscriberCount++;
            _subscriberKey = $"{this.GetType()}-{_subscriberCount.ToString()}";

            DisplayGroupId = displayGroupId;
            _networkEngine = gamingNetworkEngine;
            _tracer = tracer;
            _promotionsStateRepository = promotionsStateRepository;
            
            _pusherClient = App.DependencyLocator.Get<IBetOffersPusherClient>();
            _sportsModule = App.DependencyLocator.Get<ISportsModule>();
            _enterprisePrePackPushApiClient = enterprisePrePackPushApiClient;
            _prePackSgpMessageUtil = prePackSgpMessageUtil;
            _sameGameParlayPrePackUtil = sameGameParlayPrePackUtil;
            _livestreamApiClient = livestreamApiClient;
            _sameGameParlayUtil = sameGameParlayUtil;
            // Starts empty so Dispose and bindings have a list to walk before the first load swaps
            // in a built one.
            MasterList = new RangedObservableCollection<BetComponent>();

            _sport = sport == null ? new SportModel("", displayGroupId, primaryColor, null, "", null) : sport; 

            // The model it fetches replaces _sport at some later point, but SportColor and
            // PageTitle below are read from the placeholder model before that happens. The
            // leagues are built once it is there.
            _sportModelTask = Task.Run(async () =>
            {
                var sportModelResult = await _sportsModule.GetModel(displayGroupId);
                return _sport = sportModelResult;
            });

            SportColor = _sport.PrimaryColor;
            _betOfferApiClient = betOfferApiClient;
            
            // PageTitle ignores null or empty names, so an unnamed sport leaves the title unset
            // until PopulateDisplayGroup assigns the display group's name.
            PageTitle = _sport.Name;

            _navigationContext = navigationContext;
            _appStorage = appStorage;
            _xamarinTracker = xamarinTracker;
            
            _betSlipService = betSlipService;

            // DoInitialLoad is async void: the constructor regains control at its first await with
            // IsLoading already true, and the rest finishes later with no task to await.
            DoInitialLoad(displayGroupId);

            // On each resume, the new on-resume flag selects a background outcome refresh that
            // leaves MasterList alone. Otherwise a full reload runs, with _isOnAppResume set first
            // so RefreshCommand shows IsLoading instead of the pull indicator.
            SafeMessagingCenter.Subscribe<Application>(this, DKGamingMessagingCenterKeys.GamingAppResumed.ToString(), (obj) =>  
            {
                if (FeatureManager.IsNewOnResumeRefreshEnabled())
                {
                    Task.Run(() => RefreshOutcomesOnResume());
                }
                else
                {
                    _isOnAppResume = true;
                    RefreshCommand.Execute(null);
                }
            });
            
            
        }

        /// <summary>
        /// Disposes every component and league item before clearing their lists, then drops the
        /// pusher cache and subscriptions for _subscriberKey and the resume handler.
        /// </summary>
        public void Dispose()
        {
            foreach (var item in MasterList)
            {
                item.Dispose();
            }
            MasterList.Clear();

            foreach (var item in LeagueNavigationItems)
            {
                item.Dispose();
            }
            _pusherClient.ClearNewOffersCache(_subscriberKey);
            _pusherClient.UnsubscribeAll(_subscriberKey);
            LeagueNavigationItems.Clear();
            _createLeagueListCommand = null;
            SafeMessagingCenter.Unsubscribe<Application>(this, DKGamingMessagingCenterKeys.GamingAppResumed.ToString());
        }
        public RangedObservableCollection<BetComponent> MasterList
        {
            get => _masterList;
            set
            {
                _masterList = value;
                OnPropertyChanged(nameof(MasterList));
            }
        }

        /// <summary>
        /// Looks only at the first descriptor, returning null when the category is null or has no
        /// descriptors; that descriptor's offerSubcategory may itself be null, which
        /// PopulateDisplayGroup treats the same as none.
        /// </summary>
        OfferSubcategory GetFirstOfferSubcategory(OfferCategory firstOfferCategory)
        {
            var subcategoryDescriptors = firstOfferCategory?.offerSubcategoryDescriptors;
            if (subcategoryDescriptors != null && subcategoryDescriptors.Any())
            {
                return subcategoryDescriptors[0].offerSubcategory;
            }

            return null;
        }

        /// <summary>
        /// Only the first offer category is used; null comes back when the event group is missing
        /// or its categories fail AnyAndNotNull.
        /// </summary>
        OfferCategory GetFirstOfferCategory(EventGroup eventGroup)
        {
            var offerCategories = eventGroup?.offerCategories;
            if (eventGroup != null && offerCategories.AnyAndNotNull())
            {
                return offerCategories[0];
            }

            return null;
        }

        /// <summary>
        /// Started from the constructor and never awaited; loading is flagged around the first
        /// population, then IsInitialLoad is latched to false.
        /// </summary>
        async void DoInitialLoad(string displayGroupId)
        {
            IsLoading = true;
            await PopulateDisplayGroup(displayGroupId);
            IsLoading = false;
            IsInitialLoad = false;
        }

        /// <summary>
        /// Guard for the league commands that close a modal or popup before pushing: true from the
        /// close until one second after the push starts, and bound inverted to the drawer's
        /// IsEnabled.
        /// </summary>
        public bool IsClosingPage
        {
            get => _isClosingPage;
            set 
            {
                _isClosingPage = value;
                OnPropertyChanged(nameof(IsClosingPage));
            }
        }

        /// <summary>
        /// Rebuilds everything from one fetch. Components collect in a local list assigned to
        /// MasterList only at the end, so bindings see one swap rather than each add, while
        /// LeagueNavigationItems is replaced at the start and filled last.
        /// </summary>
        async Task PopulateDisplayGroup(string displayGroupId)
        {
            RangedObservableCollection<BetComponent> masterList = new RangedObservableCollection<BetComponent>();

            // Null only before the first population; old items are disposed before their list is
            // dropped.
            if (LeagueNavigationItems != null)
            {
                foreach (var item in LeagueNavigationItems)
                {
                    item.Dispose();
                }
                LeagueNavigationItems.Clear();
            }

            LeagueNavigationItems = new List<NavigationListItem>();

            List<LeagueViewModel> leagueViewModels = new List<LeagueViewModel>();

            var displayGroup = await _betOfferApiClient.GetDisplayGroup(displayGroupId, true);
            // One subscription per event group, so descriptor id 42 subscribes to
            // "eventgroupv2-42". A null group subscribes to nothing, and each refresh subscribes
            // again under the same key.
            displayGroup?.EventGroupDescriptors?.ForEach(egd =>
            {
                string endpoint = $"eventgroupv2-{egd.id}";
                _pusherClient.Subscribe(endpoint, _subscriberKey);
            });

            // A null result becomes an empty group, so the loop adds nothing and its null Name
            // leaves PageTitle unchanged.
            displayGroup ??= new DisplayGroup() { EventGroupDescriptors = new List<EventGroupDescriptor>() };

            LogBrazeEvent(displayGroup, displayGroupId);

            PageTitle = displayGroup.Name;

            // Ensures each LeagueViewModel below gets the fetched _sport rather than the
            // placeholder; if that fetch faulted, its exception is rethrown here.
            await _sportModelTask;
            foreach (var eventGroupDescriptor in displayGroup.EventGroupDescriptors)
            {
                var eventGroup = eventGroupDescriptor.eventGroup;

                OfferCategory firstOfferCategory = GetFirstOfferCategory(eventGroup);

                OfferSubcategory firstOfferSubcategory = GetFirstOfferSubcategory(firstOfferCategory);

                // Event groups with a first subcategory get a full bet component, and those
                // without one but with a name get a header-only row. Any others appear in neither
                // the list nor the drawer.
                if (firstOfferSubcategory is not null)
                {
                    int? subcategoryId = firstOfferSubcategory.ComponentId;
                    
                    var additionalBetslipTrackingData = new AdditionalBetslipTrackingData
                    {
                        SubcategoryName = firstOfferSubcategory.Name,
                        MappedComponentId = subcategoryId,
                        PageId = displayGroupId
                    };

                    // The builder is chosen by the subcategory's ComponentId, which may be null.
                    var builder = BetComponentBuilderFactory.Create(subcategoryId);
                    var component = builder.BuildBetComponent(eventGroup, firstOfferSubcategory, _navigationContext, _appStorage, _xamarinTracker, BetButtonHostPage.SportPage, additionalBetslipTrackingData);

                    // The row is keyed by event group id and titled by the event group's name,
                    // falling back to the descriptor's name when the event group or its name is
                    // null.
                    component.SetViewModel(SportListMemberFactory.CreateBetComponentViewModel(null,
                            new Tuple<string, string>(eventGroup?.eventGroupId, eventGroup?.name ?? eventGroupDescriptor.name)));
                    component.ViewModel.IsEventGroupHeader = true;
                    // Only components with more than one item can expand, so a Count of 1 stays
                    // fixed.
                    if (component.Count > 1)
                    {
                        component.ViewModel!.IsExpandable = true;
                    }

                    var leagueVm = new LeagueViewModel(eventGroupDescriptor.id, eventGroupDescriptor.name, _sport);
                    // Used where a modal must close first: the modal is popped and the league page
                    // pushed without animation. IsClosingPage stays true for one more second so
                    // repeat taps are ignored.
                    leagueVm.NavigateToLeaguePage = new Command(async () =>
                        {
                            if (!IsClosingPage)
                            {
                                IsClosingPage = true;
                                await _navigationContext.PopModalAsync();
                                GoToLeaguePage(leagueVm, false);
                                await Task.Delay(1000);
                                IsClosingPage = false;
                            }
                        });
                    leagueViewModels.Add(leagueVm);
                    
                    // Tapping the row itself pushes the league page animated and does not check
                    // IsClosingPage.
                    component.ViewModel.NavigateToLeaguePage = new Command((() =>
                    {
                        GoToLeaguePage(leagueVm);
                    }));
                    masterList.Add(component);

                    // The component, its builder and the source events and offers are registered
                    // with the pusher client under _subscriberKey, keyed by subcategory and event
                    // group id.
                    if (FeatureManager.IsNewOfferPusherEnabled())
                    {
                        // A subcategory with no ComponentId subscribes with component id 0, as the
                        // factory above already received null.
                        _pusherClient?.SubscribeToNewOffersForBetComponent(_subscriberKey, firstOfferSubcategory.SubcategoryId, eventGroup.eventGroupId, new BetComponentForNewOffers(eventGroup.events, firstOfferSubcategory.Offers, component, subcategoryId.GetValueOrDefault(), firstOfferSubcategory.SubcategoryId, firstOfferSubcategory.Name, eventGroup.eventGroupId, builder, false, null));
                    }
                }
                else if (eventGroupDescriptor.name != null)
                {
                    // Header-only row: it has no builder or offers but still gets a league entry
                    // and both navigation commands.
                    var betComponent = new BetComponent(SportListMemberFactory.CreateBetComponentViewModel(null,
                            new Tuple<string, string>(eventGroup?.eventGroupId, eventGroup?.name ?? eventGroupDescriptor.name)));
                    betComponent.ViewModel.IsEventGroupHeader = true;
                    
                    var leagueVm = new LeagueViewModel(eventGroupDescriptor.id, eventGroupDescriptor.name, _sport);
                    
                    // Same close-then-push command as in the branch above.
                    leagueVm.NavigateToLeaguePage = new Command(async () =>
                    {
                        if (!IsClosingPage)
                        {
                            IsClosingPage = true;
                            await _navigationContext.PopModalAsync();
                            GoToLeaguePage(leagueVm, false);
                            await Task.Delay(1000);
                            IsClosingPage = false;
                        }
                    });
                    leagueViewModels.Add(leagueVm);
                    
                    betComponent.ViewModel.NavigateToLeaguePage = new Command(() =>
                    {
                        GoToLeaguePage(leagueVm);
                    });
                    masterList.Add(betComponent);
                }
            }

            // The color is fetched again by DisplayGroupId and then copied onto every row with a
            // view model, replacing whatever SportColor held from the placeholder or passed model.
            await EnsureCorrectSportInfo();

            foreach (var bc in masterList)
            {
                if (bc.ViewModel != null)
                {
                    bc.ViewModel.SportColor = SportColor;
                }

            }

            // Drawer entries follow leagueViewModels in order; their commands pop the popup page,
            // not a modal, before pushing.
            foreach (var leagueViewModel in leagueViewModels)
            {
                LeagueNavigationItems.Add(new NavigationListItem(leagueViewModel.Name, new Command(
                    async () =>
                    {
                        if (!IsClosingPage)
                        {
                            IsClosingPage = true;
                            await _navigationContext.PopPopupPage();
                            GoToLeaguePage(leagueViewModel, false);
                            await Task.Delay(1000);
                            IsClosingPage = false;
                        }
                    })));
            }

            // Until the first population gets here the command is null, so TitleCommand has
            // nothing to run; each refresh swaps in a new instance.
            CreateLeagueListCommand = new Command(ShowLeagueNavigation);

            MasterList = masterList;

        }

        public List<NavigationListItem> LeagueNavigationItems { get; set; }

        /// <summary>
        /// Builds a fresh LeaguePage whose view model shares this page's services and pusher
        /// client, keyed by the league's event group and the sport's display group. Search is
        /// enabled per sport display group, and the push is not awaited, so callers continue before
        /// navigation ends.
        /// </summary>
        void GoToLeaguePage(LeagueViewModel leagueViewModel, bool isAnimated = true)
        {
            bool searchEnabled = FeatureManager.IsLeaguePageSearchEnabled(leagueViewModel.Sport.DisplayGroupId);

            var leaguePage = new LeaguePage(searchEnabled);
            leaguePage.BindingContext = new LeaguePageViewModel(_navigationContext,
                _sportsModule,
                _betOfferApiClient,
                _appStorage,
                _networkEngine,
                _xamarinTracker,
                _pusherClient,
                _tracer,
                _promotionsStateRepository,
                _enterprisePrePackPushApiClient,
                _prePackSgpMessageUtil,
                _sameGameParlayPrePackUtil,
                _livestreamApiClient,
                _sameGameParlayUtil,
                leaguePage,
                leagueViewModel.EventGroupId,
                leagueViewModel.Sport.DisplayGroupId,
                leagueViewModel.Name,
                sportName: leagueViewModel.Sport.Name);
            _ = _navigationContext.PushInnerAsync(leaguePage, isAnimated).DKHandleExceptionDefault();
        }

        public Command CreateLeagueListCommand
        {
            get => _createLeagueListCommand;

            set
            {
                _createLeagueListCommand = value;
                OnPropertyChanged(nameof(CreateLeagueListCommand));
                // TitleCommand reads this property, so its listeners are notified too.
                OnPropertyChanged(nameof(TitleCommand));
            }

        }

        /// <summary>
        /// The setter ignores its value; the getter always returns CreateLeagueListCommand.
        /// </summary>
        public Command TitleCommand
        {
            get => CreateLeagueListCommand;
            set
            { }
        }

        public FeatureBubbleViewModel FeatureBubble { get; }

        public string PageTitle
        {
            get => _pageTitle;
            set
            {
                // Null or empty values keep the last title; Title listeners are notified along
                // with PageTitle.
                if (!string.IsNullOrEmpty(value))
                {
                    _pageTitle = value;
                    OnPropertyChanged(nameof(PageTitle));
                    OnPropertyChanged(nameof(Title));
                }
            }
        }

        /// <summary>
        /// Mirror of PageTitle; assignments are ignored.
        /// </summary>
        public string Title
        {
            get => PageTitle;
            set
            { }
        }

        public bool IsLoading
        {
            get => _isLoading;

            set
            {
                _isLoading = value;
                OnPropertyChanged(nameof(IsLoading));
            }
        }

        public Color SportColor
        {
            get => _sportColor;

            set
            {
                _sportColor = value;
                OnPropertyChanged(nameof(SportColor));
            }
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                _isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        /// <summary>
        /// A new Command is created on every read, so each binding or Execute call gets its own
        /// instance.
        /// </summary>
        public System.Windows.Input.ICommand RefreshCommand => new Command(async () =>
        {
            // After a resume, _isOnAppResume true gives IsRefreshing false and IsLoading true. It
            // is reset before the reload, so the next manual pull shows IsRefreshing again.
            IsRefreshing = !_isOnAppResume;
            IsLoading = _isOnAppResume;
            _isOnAppResume = false;

            HashSet<string> listOfCollapsedMemberNames = new HashSet<string>();
            // Collapsed row names are taken from the current MasterList before
            // PopulateDisplayGroup replaces it, then reapplied to the new list so collapse state
            // survives the refresh.
            listOfCollapsedMemberNames = SaveCollapseAndPickerUtil.CreateCollapsedMemberSet(MasterList);

            await PopulateDisplayGroup(DisplayGroupId);
            IsRefreshing = false;
            IsLoading = false;
            SaveCollapseAndPickerUtil.CollapseComponents(MasterList, listOfCollapsedMemberNames);
            SafeMessagingCenter.Send(Application.Current, DKBettingMessagingCenterKeys.PrePackRolledInTapped.ToString());
        });

        /// <summary>
        /// Does nothing when no IPopupUtility is registered. The drawer binds to this view model,
        /// so its entries are disabled while IsClosingPage is true, and it takes the current
        /// PageTitle.
        /// </summary>
        void ShowLeagueNavigation()
        {
            IPopupUtility popup = App.DependencyLocator.Get<IPopupUtility>();

            if (popup is null)
            {
                return;
            }

            NavigationItemDrawer listContentView = new NavigationItemDrawer
            {
                ItemsSource = this.LeagueNavigationItems,
                ShowBottomDivider = false,
                BindingContext = this
            };

            listContentView.SetBinding(VisualElement.IsEnabledProperty, 
                new Binding(nameof(IsClosingPage), converter: new InvertedBoolConverter()));

            var drawerViewModel = new DrawerViewModel(-3, false, true, ArenaColors.Get(ColorName.Gray, 900), null, null, true, PageTitle);

            popup.ShowDrawer(drawerViewModel, listContentView);
        }


        async Task EnsureCorrectSportInfo()
        {
            SportColor = await App.DependencyLocator.Get<ISportsModule>().GetPrimaryColor(DisplayGroupId);
        }

        /// <summary>
        /// Sends a "SportPage" custom event with the group id and name; the last event group's id
        /// and name are added only when there is at least one descriptor.
        /// </summary>
        private void LogBrazeEvent(DisplayGroup displayGroup, string displayGroupId)
        {
            var properties = new Dictionary<string, object>();

            properties["displayGroupId"] = displayGroupId;
            properties["displayGroupName"] = displayGroup.Name;

            if (displayGroup.EventGroupDescriptors.AnyAndNotNull())
            {
                var lastEventGroup = displayGroup.EventGroupDescriptors.Last();
                properties["lastEventGroupId"] = lastEventGroup.id;
                properties["lastEventGroupName"] = lastEventGroup.name;
            }

            App.DependencyLocator.Get<IBrazeService>().LogCustomEvent("SportPage", properties);
        }

        /// <summary>
        /// Lighter resume path that hands every event and every offer to the pusher client, across
        /// all categories and subcategories, not just the first ones PopulateDisplayGroup uses.
        /// MasterList, LeagueNavigationItems and subscriptions stay as they are.
        /// </summary>
        private async Task RefreshOutcomesOnResume()
        {
            var displayGroup = await _betOfferApiClient.GetDisplayGroup(DisplayGroupId, true);
            
            // As in PopulateDisplayGroup, a missing display group reads as an empty one, and a
            // league sent without its event group (past the populated ones), events or offers,
            // or a subcategory sent without its offers, adds nothing.
            var events =  displayGroup?
                                .EventGroupDescriptors?
                                .SelectMany(eventGroupDescriptor => eventGroupDescriptor.eventGroup?.events ?? new List<Event>())
                                .ToList();

            // Each subcategory's Offers is nested, so the innermost SelectMany flattens it into
            // single offers before all are joined into one list.
            var offers = displayGroup?
                            .EventGroupDescriptors?
                            .SelectMany(eventGroupDescriptor => eventGroupDescriptor.eventGroup?.offerCategories ?? new List<OfferCategory>())
                            .SelectMany(categories => (categories
                                .offerSubcategoryDescriptors ?? new List<OfferSubcategoryDescriptor>())
                                .SelectMany(subcategoryDescriptor => subcategoryDescriptor
                                                                            .offerSubcategory?
                                                                            .Offers?
                                                                            .SelectMany(offers => offers) ?? new List<Native.Api.BetOffers.Contracts.Offer>())).ToList();
            
            _pusherClient.RefreshOutcomesOnResume(_subscriberKey, DisplayGroupId, offers, events);
            
        }
    }
}
