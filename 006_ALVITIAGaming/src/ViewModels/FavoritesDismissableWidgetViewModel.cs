using System;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The favorites widget of the home and account pages: shown to a signed-in player until it
    /// is dismissed (the dismissal is kept in the app storage and shared by every widget).
    /// Subscribe while the page is on screen, so the widget follows sign-in and dismissal.
    /// </summary>
    public class FavoritesDismissableWidgetViewModel : BaseViewModel
    {
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IFavoritesLocalStorageService _favoritesLocalStorageService;
        private readonly bool _isDismissable;
        private bool _isSubscribed;

        public FavoritesDismissableWidgetViewModel(IAuthenticationModule authenticationModule, IFavoritesLocalStorageService favoritesLocalStorageService, bool isDismissable)
        {
            _authenticationModule = authenticationModule;
            _favoritesLocalStorageService = favoritesLocalStorageService;
            _isDismissable = isDismissable;
        }

        public bool ShouldShow => _authenticationModule.IsLoggedIn
            && !(_isDismissable && _favoritesLocalStorageService.HasDismissedFavoritesWidget);

        public void DismissWidget()
        {
            if (_isDismissable)
            {
                _favoritesLocalStorageService.DismissWidget();
            }
        }

        public void Subscribe()
        {
            if (_isSubscribed)
            {
                return;
            }
            _isSubscribed = true;
            _authenticationModule.LoggedIn += OnStateChanged;
            _authenticationModule.LoggedOut += OnStateChanged;
            _favoritesLocalStorageService.OnDismiss += OnStateChanged;
            _favoritesLocalStorageService.OnShow += OnStateChanged;
            OnPropertyChanged(nameof(ShouldShow));
        }

        public void Unsubscribe()
        {
            if (!_isSubscribed)
            {
                return;
            }
            _isSubscribed = false;
            _authenticationModule.LoggedIn -= OnStateChanged;
            _authenticationModule.LoggedOut -= OnStateChanged;
            _favoritesLocalStorageService.OnDismiss -= OnStateChanged;
            _favoritesLocalStorageService.OnShow -= OnStateChanged;
        }

        private void OnStateChanged(object sender, EventArgs e) => OnPropertyChanged(nameof(ShouldShow));
    }
}
