using System;
using System.Collections.ObjectModel;
using System.Linq;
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
    /// The notifications page: the signed-in user's notifications in a "New" and a "Read"
    /// section, refreshed on pull and after a section's mark-as-read or clear-all. A signed-out
    /// user, or one without notifications, sees the empty state with its button (log in, or back).
    /// </summary>
    public class NotificationsPageViewModel : BaseViewModel
    {
        private readonly INotificationsApiClient _notificationsApiClient;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IUserProfileModule _userProfileModule;
        private bool _isRefreshing;
        private bool _isInitialLoad = true;
        private bool _showEmptyState;

        public NotificationsPageViewModel(INotificationsApiClient notificationsApiClient, IAuthenticationModule authenticationModule, IUserProfileModule userProfileModule)
        {
            _notificationsApiClient = notificationsApiClient;
            _authenticationModule = authenticationModule;
            _userProfileModule = userProfileModule;
            RefreshCommand = new Command(async () => await LoadAsync());
            EmptyStateButtonCommand = new Command(async () => await EmptyStateButtonAsync());
            _ = LoadAsync();
        }

        public ObservableCollection<NotificationSectionViewModel> ItemsSource { get; } = new ObservableCollection<NotificationSectionViewModel>();

        public ICommand RefreshCommand { get; }
        public ICommand EmptyStateButtonCommand { get; }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        public bool IsInitialLoad
        {
            get => _isInitialLoad;
            private set => SetProperty(ref _isInitialLoad, value);
        }

        public bool ShowEmptyState
        {
            get => _showEmptyState;
            private set => SetProperty(ref _showEmptyState, value);
        }

        private bool IsLoggedIn => _authenticationModule.IsLoggedIn;

        public string EmptyStateHeaderText => Strings.NotificationsEmptyHeader;
        public string EmptyStateRegularBodyText1 => IsLoggedIn ? Strings.NotificationsEmptyBody1 : Strings.NotificationsLoggedOutBody1;
        public string EmptyStateBoldBodyText1 => IsLoggedIn ? Strings.NotificationsEmptyBold1 : Strings.NotificationsLoggedOutBold1;
        public string EmptyStateRegularBodyText2 => IsLoggedIn ? Strings.NotificationsEmptyBody2 : Strings.NotificationsLoggedOutBody2;
        public string EmptyStateBoldBodyText2 => IsLoggedIn ? "" : Strings.NotificationsLoggedOutBold2;
        public string EmptyStateRegularBodyText3 => IsLoggedIn ? "" : Strings.NotificationsLoggedOutBody3;
        public string EmptyStateButtonText => IsLoggedIn ? Strings.NotificationsEmptyButton : Strings.NotificationsLoggedOutButton;

        /// <summary>
        /// Reloads the list; the header cells call it after a section's menu action.
        /// </summary>
        public async void RefreshPageOnClick(object sender, EventArgs e)
        {
            await LoadAsync();
        }

        public async Task LoadAsync()
        {
            IsRefreshing = true;
            try
            {
                var notifications = IsLoggedIn
                    ? await _notificationsApiClient.GetNotifications(_authenticationModule.Identity?.UserKey ?? "")
                    : null;
                var items = (notifications ?? new System.Collections.Generic.List<NotificationResponse>())
                    .OrderByDescending(notification => notification.CreatedDate)
                    .Select(notification => new NotificationViewModel(notification, _notificationsApiClient, _authenticationModule, _userProfileModule))
                    .ToList();

                var newSection = Section("New", true, items.Where(item => !item.IsRead));
                var readSection = Section("Read", false, items.Where(item => item.IsRead));
                ItemsSource.Clear();
                if (newSection.Count > 0)
                    ItemsSource.Add(newSection);
                if (readSection.Count > 0)
                    ItemsSource.Add(readSection);
                ShowEmptyState = ItemsSource.Count == 0;
                OnEmptyStateTextChanged();
            }
            finally
            {
                IsRefreshing = false;
                IsInitialLoad = false;
            }
        }

        private NotificationSectionViewModel Section(string label, bool hasMarkAsRead, System.Collections.Generic.IEnumerable<NotificationViewModel> items)
        {
            var section = new NotificationSectionViewModel(label, hasMarkAsRead, true, _notificationsApiClient, _authenticationModule, _userProfileModule);
            foreach (var item in items)
            {
                section.Add(item);
            }
            section.MarkAsReadClicked += RefreshPageOnClick;
            section.ClearAllClicked += RefreshPageOnClick;
            return section;
        }

        private async Task EmptyStateButtonAsync()
        {
            if (IsLoggedIn)
            {
                await App.DependencyLocator.Get<IGamingNavigationContext>().PopModalAsync();
            }
            else
            {
                await App.DependencyLocator.Get<IUserSessionModule>().AttemptLogin((App)Application.Current, "NotificationsPage");
                await LoadAsync();
            }
        }

        private void OnEmptyStateTextChanged()
        {
            foreach (var name in new[] { nameof(EmptyStateRegularBodyText1), nameof(EmptyStateBoldBodyText1), nameof(EmptyStateRegularBodyText2),
                nameof(EmptyStateBoldBodyText2), nameof(EmptyStateRegularBodyText3), nameof(EmptyStateButtonText) })
            {
                OnPropertyChanged(name);
            }
        }
    }
}
