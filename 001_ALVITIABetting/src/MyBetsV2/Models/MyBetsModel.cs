/*
 * Drives the My Bets page: it wraps the content model and the social model, tracks login state and
 * the main tab, and forwards page lifecycle calls. OnAppear and OnResume start the content
 * services only for a logged-in user, and OnDisappear and OnSleep stop them. _isDisappeared makes
 * OnResume, OnSleep and the login handler act only while the page is shown. Login and logout
 * events update _isLoggedIn, which switches the empty state to Login and decides whether SetTab
 * loads anything; a logout also clears all bets. Disposal disposes the content model and removes
 * the three event handlers.
 */
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Foundation;
using ALVITIA.Foundation.Core;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public class MyBetsModel : BaseDisposeObject, IMyBetsModel, System.IDisposable
    {
        private static readonly ILogger Log = LogManager.GetLogger("MyBetsModel");
        private readonly IMyBetsService _betsService;
        private readonly IAnalyticEventHandler _analyticEventHandler;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IMyBetsSocialModel _socialModel;
        private readonly MyBetsAnalyticContext _analyticAnalyticContext;

        private readonly State<bool> _isLoggedIn = new State<bool>(false, $"{nameof(_isLoggedIn)}");
        private readonly State<MainTab> _mainTab = new State<MainTab>(Native.MyBetsV2.ViewModels.MainTab.MyBets, $"{nameof(_mainTab)}");
        /// <summary>
        /// Starts true, so before the first OnAppear the OnResume and OnSleep calls return early
        /// and a login does not start services.
        /// </summary>
        private bool _isDisappeared = true;

        public MyBetsModel(
            IMyBetsContentModel contentModel,
            IMyBetsSocialModel socialModel,
            IAuthenticationModule authenticationModule,
            IMyBetsService betsService,
            IAnalyticEventHandler analyticEventHandler,
            MyBetsAnalyticContext analyticAnalyticContext)
        {
            _betsService = betsService;
            _analyticEventHandler = analyticEventHandler;
            _analyticAnalyticContext = analyticAnalyticContext;

            _authenticationModule = authenticationModule;
            _socialModel = socialModel;
            ContentModel = contentModel;
            SocialModel = socialModel;

            Tab = new Selector<BetTab>(reader => reader.Read(contentModel.Tab));

            MainTab = new Selector<MainTab>(reader => reader.Read(_mainTab));

            IsLoading = new Selector<bool>(reader => reader.Read(contentModel.IsLoading));

            // The social view shows only when social features are integrated and the All tab is
            // selected; SetTab also hides it for every other tab.
            IsSocialViewVisible = new Selector<bool>(
                reader => socialModel.IsSocialIntegrated && reader.Read(contentModel.Tab) == BetTab.All);

            EmptyContentType = new Selector<EmptyContentTypeEnum>(
                reader =>
                {
                    // A logged-out user always sees the login empty state, whatever the content
                    // model reports.
                    if (reader.Read(_isLoggedIn) is false)
                    {
                        return EmptyContentTypeEnum.Login;
                    }

                    return reader.Read(contentModel.ContentType);
                });

            // Read from the service once here; after that only the login and logout events change
            // it.
            _isLoggedIn.Value = _betsService.IsLoggedIn;

            _authenticationModule.LoggedIn += AuthenticationModuleOnLoggedIn;
            _authenticationModule.LoggedOut += AuthenticationModuleOnLoggedOut;

            _socialModel.RequestShowingBettingGroup += OnRequestShowingBettingGroup;
        }

        #region IMyBetsModel

        public IMyBetsContentModel ContentModel { get; }

        public IMyBetsSocialModel SocialModel { get; }

        public IObservable<EmptyContentTypeEnum> EmptyContentType { get; }

        public IObservable<BetTab> Tab { get; }

        public IObservable<MainTab> MainTab { get; }

        public IObservable<bool> IsLoading { get; }

        public IObservable<bool> IsSocialViewVisible { get; }

        public void SetTab(BetTab tab)
        {
            // The content model gets the current login flag and skips loading when the user is
            // logged out.
            ContentModel.SetTab(tab, _isLoggedIn.Value);
            SocialModel.SetIsHidden(tab != BetTab.All);
        }

        public void SetMainTab(MainTab tab)
        {
            Log.Info($"Switch to main tab - {tab}");
            _mainTab.Value = tab;
        }

        public void OpenGameLines()
        {
            Log.Info("Open game lines");

            _betsService.OpenGameLines();
            _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsRouteToSportsbook);
        }

        public void LogIn()
        {
            Log.Info("Log in - MyBetsLogin");

            _betsService.LogIn("MyBetsLogin");
            _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsRouteToLogin);
        }

        public void Refresh() => ContentModel.Refresh();

        public void OnAppear()
        {
            _isDisappeared = false;
            StartServices();
            SocialModel.CheckDisplayOptions();
            _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsPageOpened);
        }

        public void OnDisappear()
        {
            _isDisappeared = true;

            _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsPageDisappear);

            // Services stop on every disappear, and OnAppear starts them again.
            ContentModel.StopServices();
        }

        public void OnResume()
        {
            // Coming back from the background restarts services only if the page was visible when
            // the app went to sleep.
            if (_isDisappeared)
            {
                return;
            }

            StartServices();
            SocialModel.CheckDisplayOptions();
            _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsPageResume);
        }

        public void OnSleep()
        {
            if (_isDisappeared)
            {
                return;
            }

            _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsPageSleep);

            ContentModel.StopServices();
        }

        #endregion IMyBetsModel

        #region Private functions

        private void StartServices()
        {
            // Reads the service's login flag directly, not _isLoggedIn.
            if (_betsService.IsLoggedIn == false)
            {
                return;
            }

            ContentModel.StartServices();
        }

        private void AuthenticationModuleOnLoggedOut(object sender, System.EventArgs e)
        {
            // The flag flips first so the login empty state shows, then the old session's bets are
            // removed, and last the sockets stop.
            _isLoggedIn.Value = false;
            _socialModel.RefreshSocialView();
            ContentModel.RemoveAllBets();
            ContentModel.StopServices();
        }

        private void AuthenticationModuleOnLoggedIn(object sender, System.EventArgs e)
        {
            _socialModel.RefreshSocialView();
            _isLoggedIn.Value = true;
            
            // A login while the page is hidden only updates state; services start on the next
            // OnAppear.
            if (_isDisappeared is false)
            {
                ContentModel.StartServices();
            }
        }

        private void OnRequestShowingBettingGroup()
        {
            Log.Info("Show BettingGroup");

            // A request from the social model switches the main tab to betting groups.
            _mainTab.Value = Native.MyBetsV2.ViewModels.MainTab.BettingGroups;
        }

        protected override void OnDispose(bool disposing)
        {
            Log.Info("OnDispose");

            if (disposing)
            {
                // The content model is disposed only if it implements IDisposable; the social
                // model is only unhooked here, not disposed.
                if (ContentModel is System.IDisposable disposableContentModel)
                {
                    disposableContentModel.Dispose();
                }

                _authenticationModule.LoggedIn -= AuthenticationModuleOnLoggedIn;
                _authenticationModule.LoggedOut -= AuthenticationModuleOnLoggedOut;
                
                _socialModel.RequestShowingBettingGroup -= OnRequestShowingBettingGroup;
            }
        }

        #endregion
    }
}
