/*
 * Backs the missions page. It loads the user's missions through UserMissionsApiParser and derives
 * counts and visibility flags from each mission's state. It also chooses empty-state texts and a
 * call-to-action button by login state. The constructor attaches UpdateData to whichever auth
 * event comes next; after the first one fires, UpdateData attaches the other, so each event ends
 * up with one handler. A pull-to-refresh command reloads the missions.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using System.Collections.Generic;
using ALVITIA.Gaming.Api.MissionsApi;
using ALVITIA.Native;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Gaming.Networking;
using System.Threading.Tasks;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Gaming.ViewModels
{
    public class MissionsViewModel : GamingBaseViewModel
    {

        #region Private properties

        /// <summary>
        /// Record which auth events already carry UpdateData, so each handler is attached at most
        /// once.
        /// </summary>
        private bool _loginSubscribed = false;
        private bool _logoutSubscribed = false;
        /// <summary>
        /// Guards against overlapping loads; a call made during a load returns at once without
        /// waiting for it.
        /// </summary>
        private bool _missionsUpdating = false;
        private bool _isRefreshing;

        /// <summary>
        /// These are resolved from the locator on every access, not cached.
        /// </summary>
        private IAuthenticationModule _authModule => App.DependencyLocator.Get<IAuthenticationModule>(); 
        private IGamingNetworkEngine _networkEngine => App.DependencyLocator.Get<IGamingNetworkEngine>();
        private IGamingNavigationContext _navigationContext => App.DependencyLocator.Get<IGamingNavigationContext>();
        private IUserSessionModule _userSessionModule => App.DependencyLocator.Get<IUserSessionModule>();


        #endregion

        #region Local properties

        /// <summary>
        /// Replaced whole by UpdateMissions; the counts and flags below are recomputed from it on
        /// every read.
        /// </summary>
        public List<BonusOfferPageViewModel> UserMissions = new List<BonusOfferPageViewModel>();

        public int AvailableMissionCount => UserMissions.Count(mission => mission.MissionState == MissionState.Available);
        public bool IsActiveMissionsVisible => UserMissions.Count(mission => mission.MissionState == MissionState.Assigned) > 0;
        public bool IsAvailableEmptyState => UserMissions.Count(mission => mission.MissionState == MissionState.Available) == 0;
        public bool IsCompletedMissionsVisible => UserMissions.Count(mission => mission.MissionState == MissionState.Completed) > 0;

        #region User empty state suggestion

        public string UserSuggestionText1
        {
            get
            {
                // Each text property chooses its logged-in or logged-out string at read time and
                // has no backing field, so AlertEmptyStateTextChange must raise its change after a
                // login or logout.
                return _isLoggedIn ? Strings.EmptyActiveMissionsText1 : Strings.EmptyActiveMissionsLoggedOutText1;
            }
        }

        public string UserSuggestionText2
        {
            get
            {
                // The logged-in form reuses the available-missions header followed by ". ".
                return _isLoggedIn ? Strings.AvailableMissionsHeader + ". " : Strings.EmptyActiveMissionsLoggedOutText2;
            }
        }

        public string UserSuggestionText3
        {
            get
            {
                return _isLoggedIn ? Strings.EmptyActiveMissionsText2 : Strings.EmptyActiveMissionsLoggedOutText3;
            }
        }

        public string UserSuggestionText4
        {
            get
            {
                return _isLoggedIn ? Strings.EmptyActiveMissionsText3 : Strings.EmptyActiveMissionsLoggedOutText4;
            }
        }

        public string UserSuggestionText5
        {
            get
            {
                return _isLoggedIn ? Strings.EmptyActiveMissionsText4 : Strings.EmptyActiveMissionsLoggedOutText5;
            }
        }

        public string UserSuggestionCTAText
        {
            get
            {
                return _isLoggedIn ? Strings.EmptyActiveMissionsCTAText : Strings.SignUpButton;
            }
        }

        #endregion

        public Command EmptyStateButtonCommand { get; private set; }

        /// <summary>
        /// Reads the auth module's live state on each access.
        /// </summary>
        private bool _isLoggedIn => _authModule.IsLoggedIn;

        #endregion

        #region Binding properties

        public Command RefreshCommand { get; private set; }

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

		public RewardsBannerViewModel BannerViewModel { get; }

        #endregion


        #region ViewModel lifecycle

        #region Constructor

        public MissionsViewModel()
        {
            // Only the event opposite to the current state is attached here; UpdateData adds the
            // other one later.
            if (_isLoggedIn)
            {
                _authModule.LoggedOut += UpdateData;
                _logoutSubscribed = true;
            }
            else
            {
                _authModule.LoggedIn += UpdateData;
                _loginSubscribed = true;
            }

            EmptyStateButtonCommand = new Command(EmptyStateAction);
            // IsRefreshing is cleared on the main thread after the load. A refresh started during
            // an ongoing load returns at once, so the spinner stops without new data.
            RefreshCommand = new Command(async () =>
            {
                IsRefreshing = true;
                await UpdateMissions();

                Device.BeginInvokeOnMainThread(() =>
                {
                    IsRefreshing = false;
                });

            });
            BannerViewModel = new RewardsBannerViewModel(Strings.MissionsBannerTitleWhite, Strings.MissionsBannerTitleGreen, Strings.MissionsBannerText);
        }
        #endregion

        public async Task UpdateMissions()
        {
            if (_missionsUpdating)
            {
                return;
            }

            _missionsUpdating = true;

            try
            {
                // A new parser is built for each load. Change notices then go out for the list and
                // for every property derived from it, because none of them store their own values.
                UserMissions = await new UserMissionsApiParser(_authModule, _networkEngine, _navigationContext).GetAllMissionVMs();

                OnPropertyChanged("UserMissions");
                OnPropertyChanged("IsActiveMissionsVisible");
                OnPropertyChanged("IsAvailableEmptyState");
                OnPropertyChanged("AvailableMissionCount");
                OnPropertyChanged("IsCompletedMissionsVisible");
            }
            finally
            {
                // Cleared in finally, so a failed fetch does not block every later update.
                _missionsUpdating = false;
            }

        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Auth event handler: the texts are refreshed first, because they depend only on login
        /// state, and then the missions are reloaded.
        /// </summary>
        private async void UpdateData(object sender, EventArgs args)
        {
            AlertEmptyStateTextChange();
            await UpdateMissions();

            // After the first auth change, the handler not attached yet is added, so later logins
            // and logouts also reload.
            if (!_loginSubscribed)
            {
                _authModule.LoggedIn += UpdateData;
                _loginSubscribed = true;
            }

            if (!_logoutSubscribed)
            {
                _authModule.LoggedOut += UpdateData;
                _logoutSubscribed = true;
            }


        }

        private async void EmptyStateAction()
        {
            // A logged-in user is sent to the promotions deeplink built with the brand's scheme;
            // otherwise the login flow starts with the "ViewAvailablePromotionsFlow" context.
            if (_isLoggedIn)
            {
                _navigationContext.HandleDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/promos");
            }
            else
            {
                await _userSessionModule.AttemptLogin(Application.Current as App, "ViewAvailablePromotionsFlow");
            }
        }

        /// <summary>
        /// Raises change for all six login-dependent texts, because their getters give no notice of
        /// their own.
        /// </summary>
        private void AlertEmptyStateTextChange()
        {
            OnPropertyChanged("UserSuggestionText1");
            OnPropertyChanged("UserSuggestionText2");
            OnPropertyChanged("UserSuggestionText3");
            OnPropertyChanged("UserSuggestionText4");
            OnPropertyChanged("UserSuggestionText5");
            OnPropertyChanged("UserSuggestionCTAText");
        }


        #endregion

    }
}
