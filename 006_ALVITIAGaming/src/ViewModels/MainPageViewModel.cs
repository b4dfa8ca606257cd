/*
 * Builds the sportsbook main page's child view models and sends a first-time-deposit custom event
 * through the Braze service. The constructor stores its dependencies, sets static strapline flags
 * on other view model types and builds a Load delegate. Awaiting Load creates HomePageViewModel
 * and waits for it to load, then builds the account balance and notification bell view models,
 * hooks up bet slip state and events, and wraps the live in-play view model in a Lazy. Geolocation
 * updates and a messaging-center signal share the FTUEDepositNeeded and
 * _loggingFTUEDepositBrazeEvent flags to decide when LogDepositBrazeEvent runs. AccountBalanceVM,
 * NotificationBellVM, HomePageViewModel and LiveInPlayPageViewModel stay null until Load has
 * finished.
 */
using ALVITIA.Betting;
using ALVITIA.Betting.Models;
using ALVITIA.Casino;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Api.BonusOffers;
using ALVITIA.Gaming.Api.LiveBetOffers;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using ALVITIA.Gaming.Api.MissionsApi;
using ALVITIA.Gaming.Api.QuickLink;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Api.NotificationsApi;
using ALVITIA.Gaming.Coordinators;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.Utilities.Features;
using ALVITIA.Gaming.Utilities.SiteMaintenanceBanner;
using ALVITIA.Gaming.ViewModels.MinimizedBetSlip;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Authentication.Misc;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Identity.PlaySpans.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Models;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Sportsbook.Location;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using AppStorageSettingKey = ALVITIA.Native.Misc.AppStorageSettingKey;
using System.Runtime.CompilerServices;
using ALVITIA.Sportsbook.Location.Views;

namespace ALVITIA.Gaming.ViewModels
{
	/// <summary>
	/// Wrapper used to manage view access to various basic data
	/// and UI needed to implement the portion of the application where
	/// the user is presented with the homepage, featured tab pages,
	/// and underlying views.
	/// </summary>
	public class MainPageViewModel : BaseViewModel
	{
		/// <summary>
		/// UpdateSportsModels is raised with no arguments each time App.AppResumed fires, through
		/// the local handler registered in the constructor.
		/// </summary>
		public delegate void MyEventAction();
		public event MyEventAction UpdateSportsModels;
		/// <summary>
		/// PagePadding can take either of these values; the constructor starts it at
		/// OFF_PAGE_PADDING, and this class never assigns ON_PAGE_PADDING itself.
		/// </summary>
		private readonly Thickness ON_PAGE_PADDING = new Thickness(0, 50, 0, 0);
		private readonly Thickness OFF_PAGE_PADDING = new Thickness(0, 0, 0, 0);

		#region Const and Vars
		private static readonly ILogger Log = LogManager.GetLogger(nameof(MainPageViewModel));

		/// <summary>
		/// These dependencies are kept so they can be used after the constructor returns; other
		/// constructor arguments are reached only through the Load closures.
		/// </summary>
		private IAppStorage _appStorage;
		private IGeoLocationModule _geoLocationModule;
		private IAuthenticationModule _authenticationModule;
		private IUserProfileModule _userProfileModule;
		private IPlaceBetModule _placeBetModule;
		private IGamingNavigationContext _gamingNavigationContext;
		private IXamarinTracker _xamarinTracker;
		private IAnalyticsClient _analyticsClient;
		private IBrazeService _brazeService;
		private IBonusOffersApiClient _bonusOffersApiClient;

		/// <summary>
		/// EnableSignOutOnUnauthorized sets this when the geolocation context is neither of the two
		/// allowed native contexts. The next geolocation update into one of those contexts clears
		/// it and sends the deposit event.
		/// </summary>
		private bool FTUEDepositNeeded = false;

		/// <summary>
		/// This is true while LogDepositBrazeEvent is running, and both entry points check it, so a
		/// call made during its awaits does not start a second send. Every exit path of that method
		/// resets it, including the catch.
		/// </summary>
		private bool _loggingFTUEDepositBrazeEvent = false;

		private IMinimizedBetslipViewModel _minimizedBetslipViewModel;

		private IRestrictedLocationFlow _restrictedLocationFlow;

		//used to calculate the bets
		private ICalculateBetService _calculateBetService;
		/// <summary>
		/// Both arguments are optional in the constructor and may be null; _betSlipService is
		/// passed to HomePageViewModel as given.
		/// </summary>
		private IBetSlipService _betSlipService;
		private IRealTimeUpdatesRegistrar _rtuRegistrar;
		private Thickness _pagePadding;
		#endregion

		#region Properties
		/// <summary>
		/// The Lazy means the FeaturedViewModel is only constructed on the first read of Value; the
		/// Lazy itself stays null until Load completes.
		/// </summary>
		public Lazy<FeaturedViewModel> LiveInPlayPageViewModel { get; private set; }
		public AccountBalanceViewModel AccountBalanceVM { get; private set; }
		public NotificationBellViewModel NotificationBellVM { get; private set; }
		public HomePageViewModel HomePageViewModel { get; private set; }
		public IMinimizedBetslipViewModel MinimizedBetslipViewModel => _minimizedBetslipViewModel;
		/// <summary>
		/// The value starts as Uninitalized, and nothing in this class changes it.
		/// </summary>
		public PlaySpanSessionMode CurrentPlaySpanSessionMode { get; private set; } = PlaySpanSessionMode.Uninitalized;
		public bool KeepUserAccountBalanceOnToolbar { get; set; } = false;
		public Thickness PagePadding
		{
			get => _pagePadding;
			set => SetProperty(ref _pagePadding, value);
		}
		public string SelectionTitle { get; set; }

		/// <summary>
		/// The constructor assigns this once. Awaiting it a second time would build new child view
		/// models and register the bet slip and max-outcomes handlers again.
		/// </summary>
		public Func<Task> Load { get; private set; }
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="T:ALVITIA.Gaming.ViewModels.MainPageViewModel"/> class.
		/// </summary>
		/// <param name="navigationContext">Navigation context.</param>
		/// <param name="sportsMod">Sports mod.</param>
		/// <param name="storage">Storage.</param>
		/// <param name="networkEngine">Network engine.</param>
		/// <param name="offerCardApiClient">Offer card API client.</param>
		public MainPageViewModel(

			IGamingNavigationContext navigationContext,
			ISportsModule sportsMod,
			IAppStorage storage,
			IGamingNetworkEngine networkEngine,
			ICarouselCardApiClient offerCardApiClient,
			IMarketingOfferApiClient marketingOfferApiClient,
			IPlaySpanApiClient playSpanApiClient,
			IPlaySpanModule playSpanModule,
			IAuthenticationModule authenticationModule,
			IFeaturedBetOffersApiClient featuredBetOffersApiClient,
			IUserProfileModule userProfileModule,
			IUserSessionModule userSessionModule,
			IGeoLocationModule geoLocationModule,
			IAppInformation appInformation,
			IBonusOffersApiClient bonusOffersApiClient,
			IPlaceBetModule placeBetModule,
			IMinimizedBetslipViewModel minimizedBetslipViewModel,
			IXamarinTracker xamarinTracker,
			IBrazeService brazeService,
			IBetOffersPusherClient betOffersPusherClient,
			IMiriLorTracer tracer,
			IRestrictedLocationFlow restrictedLocationFlow,
			ICasinoModule casinoModule,
			IPromotionsStateRepository promotionsStateRepository,
			INotificationsApiClient notificationsApiClient,
			IAnalyticsClient analyticsClient,
			ISiteMaintenanceBannerModule siteDownBannerModule,
			ITeamLogosRepository teamLogosRepository,
			ICrownsCoordinator crownsCoordinator,
			IRealTimeUpdatesRegistrar rtuRegistrar,
			IFavoritesLocalStorageService favoritesLocalStorageService,
			ICalculateBetService calculateBetService = null,
			IBetSlipService betSlipService = null)
		{
			_appStorage = storage;
			_geoLocationModule = geoLocationModule;
			_authenticationModule = authenticationModule;
			_userProfileModule = userProfileModule;
			_placeBetModule = placeBetModule;
			_gamingNavigationContext = navigationContext;
			_brazeService = brazeService;
			_minimizedBetslipViewModel = minimizedBetslipViewModel;
			_restrictedLocationFlow = restrictedLocationFlow;
			_calculateBetService = calculateBetService;
			_betSlipService = betSlipService;

			_bonusOffersApiClient = bonusOffersApiClient;
			_xamarinTracker = xamarinTracker;
			_analyticsClient = analyticsClient;
			_rtuRegistrar = rtuRegistrar;

			// This is a local function so the end of the constructor can attach it to
			// App.AppResumed. It raises UpdateSportsModels and, with the bet slip M1 feature on,
			// refreshes the outcomes already in the bet slip.
			void OnAppResumed(object sender, EventArgs e)
			{
				UpdateSportsModels?.Invoke();
				if (FeatureManager.IsBetSlipM1Enabled())
				{
					BettingApp.Instance.OutcomesModule.RefreshOutcomesInBetSlip();
				}
			}

			// The flags are static on each view model type, so these settings apply to every
			// instance created afterwards, including the ones Load builds.
			HomePageViewModel.IsStraplineFeatureEnabled = FeatureManager.IsStraplinePromotionEnabled(StraplineZoneEnum.NativeHomeScreenZone);
			FeaturedViewModel.IsStraplineFeatureEnabled = FeatureManager.IsStraplinePromotionEnabled(StraplineZoneEnum.NativeLiveInGameZone);
			EventDetailPageViewModel.IsStraplineFeatureEnabled = FeatureManager.IsStraplinePromotionEnabled(StraplineZoneEnum.NativeEventPageZone);
			LeaguePageViewModel.IsStraplineFeatureEnabled = FeatureManager.IsStraplinePromotionEnabled(StraplineZoneEnum.NativeLeaguePageZone);

			PagePadding = OFF_PAGE_PADDING;

			// Load captures this lambda, and it runs only when Load is awaited; it uses the
			// constructor parameters through the closure.
			Func<Task> loadViewModels = async () =>
			{
				Log.Info($"Init sports module");
				sportsMod.Init();

				// The timer starts under the name "SportsbookHomePage" before HomePageViewModel is
				// created, so the tracked span covers its construction and loading.
				if (FeatureManager.IsPageLoadTimeTracking_Enabled())
				{
					PageLoadTimeTracker.EnableTimer();
					PageLoadTimeTracker.StartTrackingLoadTimeWithName("SportsbookHomePage");
				}

				HomePageViewModel = new HomePageViewModel(
					offerCardApiClient,
					sportsMod,
					navigationContext,
					_appStorage,
					networkEngine,
					_xamarinTracker,
					betOffersPusherClient,
					casinoModule,
					siteDownBannerModule,
					teamLogosRepository,
					App.DependencyLocator.Get<BetComponentWidgetModelBuilder>(),
					_rtuRegistrar,
					_betSlipService);

				Log.Info($"Wait for HomePage loading");
				// The rest of the sequence waits here for the home page data, because the account
				// balance view model must be created after it, as the comment below explains.
				await HomePageViewModel.WaitForLoading();

				//There was a problem with Winning team account balance flickering
				//like when we navigate to home page after placing bet (which succeed)
				//It did show winning balance for example (display for winning happens after 500 ms)
				//And then it was displaying reduced balance as it does not worry about bet winning status
				//So we create account balance after horizontal carousel is loaded and populated
				//This required to move 'loading' in HomePageViewModel

				using (new DurationTrace(nameof(AccountBalanceVM) + " Load"))
				{
					// The surrounding DurationTrace times only the construction of this view
					// model.
					AccountBalanceVM = new AccountBalanceViewModel(
					navigationContext,
					authenticationModule,
					userProfileModule,
					networkEngine,
					storage,
					userSessionModule,
					geoLocationModule,
					appInformation,
					bonusOffersApiClient,
					_restrictedLocationFlow,
					playSpanModule,
					xamarinTracker,
					casinoModule,
					analyticsClient,
					brazeService,
					crownsCoordinator,
					favoritesLocalStorageService);
				}

				using (new DurationTrace(nameof(NotificationBellVM) + " Load"))
				{
					NotificationBellVM = new NotificationBellViewModel(_userProfileModule, _gamingNavigationContext, notificationsApiClient, _authenticationModule);
				}
			};

			Load = async () =>
			{
				// With the flag on, loadViewModels runs directly on whatever thread called Load;
				// otherwise it is marshalled to the UI thread. Either way, Load waits for it to
				// finish before continuing.
				if (FeatureManager.IsMainPageViewModelLoadMovedToBgThreadEnabled())
				{
					Log.Info("Load MainPage ViewModel in background thread");
					await loadViewModels();
				}
				else
				{
					Log.Info("Load MainPage ViewModel in main thread");
					await Device.InvokeOnMainThreadAsync(loadViewModels);
				}

				//This event handler must come before the register of other events, so the BetSlip
				//could be updated before the minimized BetSlip.
				using (new DurationTrace("SportsModels Load"))
				{
					// A repository that is not a BetSlipState is emptied and replaced by the
					// shared BettingApp BetSlipState, so later selections all go through that one
					// state.
					if (!(App.SelectedOutcomesRepository is BetSlipState))
					{
						// Clear repository
						App.SelectedOutcomesRepository.SelectedOutcomes.Clear();
						App.SelectedOutcomesRepository = (BettingApp.Instance.BetSlipState);
					}

					// This handler is subscribed before the previous session starts loading below.
					App.SelectedOutcomesChanged += _minimizedBetslipViewModel.NewBetSlipOnSelectedOutcomesChangedAsync;
					// Load does not await this; it moves on while the stored session loads. The
					// continuation shows the minimized bet slip popup only if at least one
					// selected outcome is present, and it runs even if the load faulted. No
					// scheduler is passed, so it runs on TaskScheduler.Current.
					BettingApp.Instance.BetSlipState
						.LoadPreviousSession()
						.ContinueWith(t =>
						{
							// When user opens the app again, the data of BetSlip in repository is loaded.
							// If there is stored data in repository, the MinimizedBetslip is displayed
							if (App.SelectedOutcomesRepository?.SelectedOutcomes?.Count > 0)
							{
								// Only the concrete MinimizedBetslipViewModel exposes
								// ShowPopupPage; any other implementation of the interface is left
								// alone.
								if (_minimizedBetslipViewModel is MinimizedBetslipViewModel minimizedBetslip)
								{
									minimizedBetslip.ShowPopupPage();
								}
							}
						});

					//Register for max bets allowed to be selected at a time.
					App.MaxSelectedOutcomesReached += ((sender, e) =>
					{
						// e.PropertyName is inserted into the max-outcomes format string; a null
						// argument or an empty name shows no toast, and 2000 is passed as the
						// duration argument.
						if (e != null && !string.IsNullOrEmpty(e.PropertyName))
						{
							ToastMessageUtil.ShortToast(String.Format(Strings.BetErrorStatus_MaxOutomesReached, e.PropertyName), 2000);
						}
					});
				}

				using (new DurationTrace(nameof(FeaturedViewModel) + " Load"))
				{
					// Only the Lazy is created here, so the DurationTrace measures the wrapper and
					// not the FeaturedViewModel. The first access to Value builds the view model
					// together with a new BetOfferApiClient of its own.
					LiveInPlayPageViewModel = new Lazy<FeaturedViewModel>(() => new FeaturedViewModel(
						featuredBetOffersApiClient,
						sportsMod,
						navigationContext,
						new BetOfferApiClient(navigationContext),
						FeaturedBetOffersApiClient.DisplayGroupsRequest.Live,
						_appStorage,
						networkEngine,
						xamarinTracker,
						betOffersPusherClient,
						tracer,
						promotionsStateRepository,
						_rtuRegistrar));
				}
			};

			// This is registered at construction, before Load runs, so a resume that comes before
			// loading still raises UpdateSportsModels.
			App.AppResumed += OnAppResumed;

			// The handler is called with the current status so that the present context is handled
			// immediately, and then it is subscribed for later changes. FTUEDepositNeeded is still
			// false at this point, so this call sends nothing.
			GeoLocationModule_GeolocationContextUpdated(this, geoLocationModule.CurrentGeolocationStatus);
			_geoLocationModule.GeolocationContextUpdated += GeoLocationModule_GeolocationContextUpdated;

			// This messaging-center key, sent with the Application as sender, routes to
			// EnableSignOutOnUnauthorized.
			SafeMessagingCenter.Subscribe<Xamarin.Forms.Application>(this, DKGamingMessagingCenterKeys.EnableSignOutOnUnauthorized.ToString(), EnableSignOutOnUnauthorized, null);
		}

		#endregion

		#region Low level methods
		/// <summary>
		/// StateLineAllowedNative and StateWholeSaleNative both lead to the same deferred
		/// deposit-event check; every other context is ignored.
		/// </summary>
		private void GeoLocationModule_GeolocationContextUpdated(object sender, GeolocationStatus e)
		{
			switch (e.Context)
			{
				case GeolocationContext.StateLineAllowedNative:
					TriggerFTUEDepositBrazeEvent();
					break;
				case GeolocationContext.StateWholeSaleNative:
					TriggerFTUEDepositBrazeEvent();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// In an allowed context, the event is logged right away unless a send is already in
		/// progress. Otherwise the send is deferred by setting FTUEDepositNeeded, and the next
		/// geolocation update into an allowed context sends it.
		/// </summary>
		private void EnableSignOutOnUnauthorized(object sender)
		{
			if (_geoLocationModule.CurrentGeolocationStatus.Context == GeolocationContext.StateLineAllowedNative || _geoLocationModule.CurrentGeolocationStatus.Context == GeolocationContext.StateWholeSaleNative)
			{
				if(_loggingFTUEDepositBrazeEvent)
				{
					return;
				}
				LogDepositBrazeEvent();
			}
			else
			{
				FTUEDepositNeeded = true;
			}
		}

		private void TriggerFTUEDepositBrazeEvent()
		{
			// The event is sent only if a deferred request exists and no send is running; the
			// request flag is cleared before the call so that repeated updates do not send it
			// again.
			if (FTUEDepositNeeded == true && _loggingFTUEDepositBrazeEvent == false)
			{
				FTUEDepositNeeded = false;
				LogDepositBrazeEvent();
			}
		}

		/// <summary>
		/// Because this is async void, callers neither wait for it nor receive its exceptions,
		/// which is why the whole body sits in try/catch and the in-progress flag is reset on each
		/// path.
		/// </summary>
		private async void LogDepositBrazeEvent()
		{
			try
			{
				_loggingFTUEDepositBrazeEvent = true;
				var events = new Dictionary<string, object>();
				// A missing identity value becomes an empty string and a missing balance becomes
				// "0", so the event always carries these keys.
				events["username"] = _authenticationModule.Identity?.Username ?? "";
				events["userKey"] = _authenticationModule.Identity?.UserKey ?? "";

				var userData = await _userProfileModule.UpdateAndGetUserInfoAsync();
				events["balance"] = userData?.TotalBalanceOptional?.ToString() ?? "0";

				// The permission helper is resolved from the dependency locator on each call;
				// canPlaySportsbook is "True" only when the sportsbook permission state is Full.
				var _permissionState = App.DependencyLocator.Get<IPermissionStateHelper>();
				var canPlaySportsbook = _permissionState.GetState(PermissionType.Sportsbook) == PermissionState.Full;
				events["canPlaySportsbook"] = canPlaySportsbook.ToString();
				events["currentPage"] = _gamingNavigationContext.GetCurrentPageType();
				// A stored promo code is always sent, but it is removed from storage only if
				// HomePageShownBrazeEventSent also exists; GatewayId follows the same rule when it
				// is sent as campaignId.
				if (_appStorage.ContainsSetting(ALVITIA.Ident.Native.Authentication.Misc.AppStorageSettingKey.PromoCode))
				{
					events["promoCode"] = _appStorage.GetSetting<string>(ALVITIA.Ident.Native.Authentication.Misc.AppStorageSettingKey.PromoCode);
					if (_appStorage.ContainsSetting(AppStorageSettingKey.HomePageShownBrazeEventSent))
					{
						await _appStorage.RemoveSetting(ALVITIA.Ident.Native.Authentication.Misc.AppStorageSettingKey.PromoCode);
					}
				}
				if (_appStorage.ContainsSetting(AppStorageSettingKey.GatewayId))
				{
					events["campaignId"] = _appStorage.GetSetting<string>(AppStorageSettingKey.GatewayId);
					if (_appStorage.ContainsSetting(AppStorageSettingKey.HomePageShownBrazeEventSent))
					{
						await _appStorage.RemoveSetting(AppStorageSettingKey.GatewayId);
					}
				}

				string eventName = "FTUEDeposit";
				_brazeService.LogCustomEvent(eventName, events);

				//Mirrored the logic here from the previous ALVITIA app, this actually fires every time the user downloads a fresh app though.
				if (_appStorage.ContainsSetting(AppStorageSettingKey.FTUEDepositBrazeEventSent))
				{
					await _appStorage.RemoveSetting(AppStorageSettingKey.FTUEDepositBrazeEventSent);
					_loggingFTUEDepositBrazeEvent = false;
					return;
				}
				else
				{
					await _appStorage.SetSetting(AppStorageSettingKey.FTUEDepositBrazeEventSent, true);
				}

				_loggingFTUEDepositBrazeEvent = false;
			}
			catch (Exception ex)
			{
				// Any failure lands here with the balance message, including a failure in storage
				// or in the Braze call, and the flag is reset so that later triggers can send
				// again.
				Log.Error($"Failed to get the user's balance for the Braze event: {ex.Message}");
				_loggingFTUEDepositBrazeEvent = false;
			}
		}

		/// <summary>
		/// The method yields items alternately from the two enumerators until both are exhausted,
		/// and once one runs out the other's remaining items follow. For example, A,B,C and X yield
		/// A, X, B, C. Both enumerators are disposed when iteration ends or is abandoned.
		/// </summary>
		private IEnumerable<QuickLink> InterweaveLists(IEnumerator<QuickLink> firstList, IEnumerator<QuickLink> secondList)
		{
			using (firstList)
			using (secondList)
			{
				bool moveOnFirstList = true;
				bool moveOnSecondList = true;
				while (moveOnFirstList || moveOnSecondList)
				{
					if ((moveOnFirstList = firstList.MoveNext()))
					{
						yield return firstList.Current;
					}

					if ((moveOnSecondList = secondList.MoveNext()))
					{
						yield return secondList.Current;
					}
				}
			}
		}
		#endregion

		#region High level methods

		// Check the user eligible for receive the bonus and then push promo modal page
		// this should be called after user logged and user profile is retrived(IsFirstTimeDepositor)
		// and then only propos the deposit required page
		private async Task CheckRolloverBonusEligibilityAndPushModalAsync(UserProfileModel userInfo)
		{
			// Each ineligible case returns silently: not a first-time depositor, already opted in
			// with a deposit, no highest-priority bonus, or a redeemed phase. Only the Pending
			// status pushes the deposit page, and any other status does nothing.
			try
			{
				// only first time depositor can get this bonus
				if (!userInfo.IsFirstTimeDepositor)
				{ // NOT FTD
					return;
				}
				// retrive user bonus phases
				var userBonusOfferOverviews = await _bonusOffersApiClient.GetRolloverBonusAsync();
				// check user already opted in and made deposit once
				bool alreadyOptedIn = _bonusOffersApiClient.CheckIfTheUserAlreadyOptedInRolloverBonusAndMadeDeposit(userBonusOfferOverviews);
				if (alreadyOptedIn)
				{ // Alredy Optedin
					return;
				}
				// get the rollover bonus which is in active status with priority
				var highPriorityRolloverBonus = _bonusOffersApiClient.GetRolloverBonusWithHighestPriority(userBonusOfferOverviews);
				if (highPriorityRolloverBonus == null)
				{ // no bonus to redeem!!!
					return;
				}
				if (highPriorityRolloverBonus.UserBonusOffer.StatusId == UserBonusOfferStatus.Redeemed)
				{ // phase alredy redeemed!!!
					return;
				}
				if (highPriorityRolloverBonus.UserBonusOffer.StatusId == UserBonusOfferStatus.Pending)
				{ // pending bonus for the phase
					// launch the promo deposit page
					var vm = new RolloverBonusDepositPageViewModel(_gamingNavigationContext, _bonusOffersApiClient, highPriorityRolloverBonus);
					// The page receives its view model through BindingContext and is pushed
					// modally on the gaming navigation context.
					var page = new RolloverBonusDepositPage
					{
						BindingContext = vm
					};
					await _gamingNavigationContext.PushModalAsync(page);
				}
			}
			catch (Exception e)
			{
				//this was previously swallowed, adding logs to alert of any issues in initial launch
				try
				{
					// If building the modal stack text or tracking the event throws, the inner
					// catch sends a reduced event with both messages and no ModalStack entry.
					string modalStackInfo = GetModalStackInfo();
					_xamarinTracker.TrackEvent("UnknownFailure", new Dictionary<string, object>
					{
						{ "ExceptionContext", "CasinoRolloverbonus" },
						{ "ExceptionMessage", e.Message },
						{ "StackTrace", e.StackTrace },
						{ "ModalStack", modalStackInfo }
					});
				}
				catch (Exception xamarinTrackException)
				{
					_xamarinTracker.TrackEvent("UnknownFailure", new Dictionary<string, object>
					{
						{ "ExceptionContext", "CasinoRolloverbonus" },
						{ "ExceptionMessage1", e.Message },
						{ "ExceptionMessage2", xamarinTrackException.Message },
						{ "StackTrace", e.StackTrace }
					});
				}
			}

		}

		private string GetModalStackInfo()
		{
			// After a header with the count, each modal page adds one line. Navigation pages show
			// their own type and their current page's type, RolloverBonusDepositPage shows its
			// type, and any other page is marked unexpected; for example, a single NavigationPage
			// gives "count = 1" followed by one entry.
			var modalStackInfo = $"ModalStack: (count = {_gamingNavigationContext.ModalStack.Count})\n";
			foreach (var page in _gamingNavigationContext.ModalStack)
			{
				if (page is NavigationPage navigationPage)
				{
					modalStackInfo += $"<{navigationPage.GetType()}: {navigationPage.CurrentPage.GetType()}>.\n";
				}
				else if (page is RolloverBonusDepositPage rolloverBonusDepositPage)
				{
					modalStackInfo += $"<{page.GetType()}>.\n";
				}
				else
				{
					modalStackInfo += $" <UnExpectedPageType: {page.GetType()}>.\n";
				}
			}

			return modalStackInfo;
		}

		#endregion
	}
}
