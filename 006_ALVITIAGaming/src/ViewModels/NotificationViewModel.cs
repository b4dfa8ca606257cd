using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Gaming.Api.NotificationsApi;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// One notification on the notifications page. Tapping it marks it read, closes the window and opens its link;
    /// deleting it removes it on the server and raises Deleted, so its section drops it.
    /// </summary>
    public class NotificationViewModel : BaseViewModel
    {
        private readonly NotificationResponse _notification;
        private readonly INotificationsApiClient _notificationsApiClient;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IUserProfileModule _userProfileModule;
        private bool _isRead;

        public event EventHandler Deleted;

        public NotificationViewModel(NotificationResponse notification, INotificationsApiClient notificationsApiClient,
            IAuthenticationModule authenticationModule, IUserProfileModule userProfileModule)
        {
            _notification = notification;
            _notificationsApiClient = notificationsApiClient;
            _authenticationModule = authenticationModule;
            _userProfileModule = userProfileModule;
            _isRead = IsReadStatus(notification.StatusName);
            ActionCommand = new Command(async () => await OpenAsync());
            DeleteCommand = new Command(async () => await DeleteAsync());
        }

        public static bool IsReadStatus(string statusName) => string.Equals(statusName, "Acknowledged", StringComparison.OrdinalIgnoreCase);

        public string NotificationId => _notification.Id;
        public string Title => _notification.Content?.Title;
        public string Body => _notification.Content?.Message;
        public string Icon => _notification.Content?.IconUrl;
        public string NotificationType => _notification.Metadata?.Category?.ToUpperInvariant();
        public bool IsRead => _isRead;

        /// <summary>
        /// How long ago the notification came: minutes, hours, then days.
        /// </summary>
        public string Time
        {
            get
            {
                var age = DateTime.UtcNow - _notification.CreatedDate.ToUniversalTime();
                if (age.TotalHours < 1)
                    return $"{Math.Max(0, (int)age.TotalMinutes)}m";
                if (age.TotalDays < 1)
                    return $"{(int)age.TotalHours}h";
                return $"{(int)age.TotalDays}d";
            }
        }

        public double CellOpacity => _isRead ? 0.6 : 1;

        public ICommand ActionCommand { get; }
        public ICommand DeleteCommand { get; }

        private string UserKey => _authenticationModule.Identity?.UserKey ?? "";

        private async Task OpenAsync()
        {
            if (!_isRead && await _notificationsApiClient.AcknowledgeNotification(UserKey, NotificationId))
            {
                _isRead = true;
                OnPropertyChanged(nameof(IsRead));
                OnPropertyChanged(nameof(CellOpacity));
                _userProfileModule.UpdateAndGetNotificationCount().DKHandleExceptionDefault();
            }

            var actionUrl = _notification.Content?.ActionUrl;
            if (!string.IsNullOrEmpty(actionUrl))
            {
                var navigationContext = App.DependencyLocator.Get<IGamingNavigationContext>();
                await navigationContext.PopModalAsync();
                navigationContext.OpenDeeplink(actionUrl, true);
            }
        }

        private async Task DeleteAsync()
        {
            if (await _notificationsApiClient.DeleteNotification(UserKey, NotificationId))
            {
                _userProfileModule.UpdateAndGetNotificationCount().DKHandleExceptionDefault();
                Deleted?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
