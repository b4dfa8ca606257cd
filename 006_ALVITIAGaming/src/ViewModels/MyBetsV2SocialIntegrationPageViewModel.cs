/*
 * Page view model that switches between my-bets and social content and holds the my-bets view
 * model. At construction it attaches UpdateData to the auth event opposite to the current login
 * state. Dispose detaches it and disposes the my-bets view model when that supports IDisposable.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Social.ViewModels;
using ALVITIA.Social.Views;
using System;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Gaming.Networking;

namespace ALVITIA.Gaming.ViewModels
{
    public class MyBetsV2SocialIntegrationPageViewModel : GamingBaseViewModel, IDisposable
    {
        private bool _showMyBets;
        private bool _socialShown;
        private IMyBetsViewModel _myBetsViewModel;

        /// <summary>
        /// These are resolved from the locator on each access.
        /// </summary>
        private IAuthenticationModule _authModule => App.DependencyLocator.Get<IAuthenticationModule>();
        private IGamingNetworkEngine _networkEngine => App.DependencyLocator.Get<IGamingNetworkEngine>();
        private IGamingNavigationContext _navigationContext => App.DependencyLocator.Get<IGamingNavigationContext>();
        private IUserSessionModule _userSessionModule => App.DependencyLocator.Get<IUserSessionModule>();

        public bool ShowMyBets
        {
            get { return _showMyBets; }
            set
            {
                SetProperty(ref _showMyBets, value);
            }
        }

        public bool SocialShown
        {
            get { return _socialShown; }
            set
            {
                SetProperty(ref _socialShown, value);
            }
        }

        public IMyBetsViewModel MyBetsViewModel
        {
            get { return _myBetsViewModel; }
            set
            {
                SetProperty(ref _myBetsViewModel, value);
            }
        }

        public MyBetsV2SocialIntegrationPageViewModel()
        {
            // Only one event is attached, chosen by the login state at construction time.
            if (_isLoggedIn)
            {
                _authModule.LoggedOut += UpdateData;
            }
            else
            {
                _authModule.LoggedIn += UpdateData;
            }

            // The page starts with my bets shown and social hidden.
            ShowMyBets = true;
            SocialShown = false;
        }

        private bool _isLoggedIn => _authModule.IsLoggedIn;

        private void UpdateData(object sender, EventArgs args)
        {
        }

        public void Dispose()
        {
            // Both events are detached, because which one was attached depends on the login state
            // when the object was built.
            _authModule.LoggedOut -= UpdateData;
            _authModule.LoggedIn -= UpdateData;

            // Disposed only when the held view model implements IDisposable; a null reference is
            // skipped.
            var disposable = _myBetsViewModel as IDisposable;
            disposable?.Dispose();
        }
    }
}
