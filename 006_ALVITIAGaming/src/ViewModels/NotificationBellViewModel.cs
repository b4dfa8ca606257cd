/*
 * Shows the user's notification count on a bell and opens the notifications page as a modal when
 * tapped. The count is pushed in by the user profile module's refresh event, which also turns on
 * change animation; when the notifications feature is enabled, the constructor asks the module for
 * a fresh count. A flag keeps repeated taps from opening more than one page.
 */
using System;
using System.Linq;
using ALVITIA.Gaming.Api.NotificationsApi;
using ALVITIA.Gaming.Pages;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.CommonViews;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class NotificationBellViewModel : GamingBaseViewModel
    {
        private IUserProfileModule _userProfileModule;
        private IGamingNavigationContext _navigationContext;
        private INotificationsApiClient _notificationsApiClient;
        private IAuthenticationModule _authenticationModule;
        private int _notificationCount;
        private bool _shouldAnimateChanges;
        /// <summary>
        /// True while a modal push is in progress; checked at the start of GoToNotificationsPage.
        /// </summary>
        private bool _isOpeningNotificationsPage = false;

        public Command NotificationBellCommand { get; }

        public NotificationBellViewModel(IUserProfileModule userProfileModule,
            IGamingNavigationContext navigationContext,
            INotificationsApiClient notificationsApiClient,
            IAuthenticationModule authenticationModule)
        {
            _userProfileModule = userProfileModule;
            _navigationContext = navigationContext;
            _notificationsApiClient = notificationsApiClient;
            _authenticationModule = authenticationModule;

            NotificationBellCommand = new Command(GoToNotificationsPage);
            var isSBNotificationsEnabled = FeatureManager.IsSBNotificationsEnabled();
            
            // Attached before the initial refresh request, so every count the module reports from
            // then on reaches NotificationCount.
            _userProfileModule.NotificationCountRefreshed += (sender, count) =>
            {
                ShouldAnimateChanges = true;
                NotificationCount = count;
            };

            // With the feature off, no refresh is requested here and the count stays 0 until the
            // module raises the event.
            if (isSBNotificationsEnabled)
            {
                _userProfileModule.UpdateAndGetNotificationCount();
            }
        }

        public int NotificationCount
        {
            get => _notificationCount; 
            set => SetProperty(ref _notificationCount, value);
        }

        public bool ShouldAnimateChanges
        {
            get => _shouldAnimateChanges;
            set => SetProperty(ref _shouldAnimateChanges, value);
        }

        private async void GoToNotificationsPage()
        {
            // A second tap while the page is still being pushed is ignored.
            if (_isOpeningNotificationsPage)
                return;
            
            _isOpeningNotificationsPage = true;
            var page = new CloseOptionNavigationPage(
                new NotificationsPage()
                {
                    BindingContext = new NotificationsPageViewModel(
                        _notificationsApiClient,
                        _authenticationModule,
                        _userProfileModule)
                },
                _navigationContext,
                (Color) Application.Current?.Resources["TOP_BAR"])
            {
                BarTextColor = Color.White
            };

            // The first toolbar item is given the accessibility name "Close".
            page.ToolbarItems.FirstOrDefault().SetAccessibilityName("Close");

            await _navigationContext.PushModalAsync(page);
            // Cleared only after the modal push finishes, so the bell can be used again.
            _isOpeningNotificationsPage = false;
        }
    }
}
