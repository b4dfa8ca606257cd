using ALVITIA.Gaming.Api.NotificationsApi;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Interfaces;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// Notification Section Contains one notification type (Read or Unread). Menu for clearing/marking all as read is available.
    /// </summary>
    public class NotificationSectionViewModel : ObservableCollection<NotificationViewModel>, INotifyPropertyChanged
    {
        private INotificationsApiClient _notificationsApiClient;
        private IAuthenticationModule _authenticationModule;
        private IUserProfileModule _userProfileModule;

        private string _expansionBoxText;
        private Command _expansionBoxCommand;
        private bool _hasMarkAsRead;
        private bool _hasClearAll;

        #region Internal Viewmodel

        /// <summary>
        /// Makes ListItems have a known type so that DataTriggers in XAML bindings can use it.
        /// </summary>
        public ObservableCollection<NotificationViewModel> ListItems => this;

        /// <summary>
        /// For a currently opened message menu, this tells us whether NotificationSectionViewModel's ListItems are empty or not. (Turns off MarkAsRead/Clear All buttons at relevant times)
        /// </summary>
        public bool IsEmpty { get; set; }

        /// <summary>
        /// Handlers are removed and then added again on every change, so each item keeps exactly
        /// one Deleted subscription however many times this runs.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            foreach (var viewModel in ListItems)
            {
                viewModel.Deleted -= ViewModel_Deleted;
                viewModel.Deleted += ViewModel_Deleted;
            }

            // IsEmpty only flips when the actual contents disagree with it. The update is queued
            // to the main thread, so it changes after this call returns.
            if (ListItems.Any() && IsEmpty)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsEmpty = false;
                    OnPropertyChanged(nameof(IsEmpty));
                    OnPropertyChanged(nameof(HasMarkAsRead));
                    OnPropertyChanged(nameof(HasClearAll));
                    EmptyStateChanged?.Invoke(this, IsEmpty);
                });
            }
            else if (!ListItems.Any() && !IsEmpty)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsEmpty = true;
                    OnPropertyChanged(nameof(IsEmpty));
                    OnPropertyChanged(nameof(HasMarkAsRead));
                    OnPropertyChanged(nameof(HasClearAll));
                    EmptyStateChanged?.Invoke(this, IsEmpty);
                });
            }
        }

        private void ViewModel_Deleted(object sender, System.EventArgs e)
        {
            // Removal is queued to the main thread, and the Contains check ignores items this
            // section no longer holds.
            if (sender is NotificationViewModel viewModel && ListItems.Contains(viewModel))
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    ListItems.Remove(viewModel);
                    OnPropertyChanged(nameof(ListItems));
                });
            }
        }

        #endregion

        #region General Section Details

        /// <summary>
        /// String label must be unique. Used for DataTriggers.
        /// </summary>
        public string Label { get; }

        public string ExpansionBoxText
        {
            get => _expansionBoxText;
            private set
            {
                if (value == _expansionBoxText)
                    return;
                _expansionBoxText = value;
                OnPropertyChanged(nameof(ExpansionBoxText));
            }
        }

        /// <summary>
        /// Req. Only read/set through ResizeExpansionBoxCommand
        /// </summary>
        public Command ExpansionBoxConfirmationCommand
        {
            get => _expansionBoxCommand;
            private set
            {
                if (value == _expansionBoxCommand)
                    return;
                _expansionBoxCommand = value;
                OnPropertyChanged(nameof(ExpansionBoxConfirmationCommand));
            }
        }

        /// <summary>
        /// Req. CommandParameter performs the following: True = Mark All as Read, False = ClearAll
        /// </summary>
        public Command<bool> ResizeExpansionBoxCommand { get; }

        public bool HasMarkAsRead
        {
            // Both menu buttons are always hidden while the section is empty, whatever flag they
            // were given.
            get => _hasMarkAsRead && !IsEmpty;
            private set
            {
                if (_hasMarkAsRead != value)
                {
                    _hasMarkAsRead = value;
                    OnPropertyChanged(nameof(HasMarkAsRead));
                }
            }
        }

        public bool HasClearAll
        {
            get => _hasClearAll && !IsEmpty;
            private set
            {
                if (_hasClearAll != value)
                {
                    _hasClearAll = value;
                    OnPropertyChanged(nameof(HasClearAll));
                }
            }
        }

        /// <summary>
        /// This command is effectively a "submit" command on the expansionBoxMenu.
        /// </summary>
        public Command MarkAsReadCommand { get; }
        public Command ClearAllCommand { get; }

        /// <summary>
        /// This event tells the NotificationsViewModel that the expansionbox should be resized to the height of this NotificationSectionViewModel's list items.
        /// </summary>
        public event System.EventHandler ExpansionBoxResized;

        /// <summary>
        /// Whether the notification section is populated or whether we need the empty state. The page populating sections is responsible for hide/restoring the section during this event.
        /// </summary>
        public event System.EventHandler<bool> EmptyStateChanged;

        /// <summary>
        /// This event tells the NotificationsViewModel that the expansionbox should close, and that the NotificationsList should be reloaded.
        /// </summary>
        public event System.EventHandler MarkAsReadClicked;
        public event System.EventHandler ClearAllClicked;

        #endregion
        #region Constructor + Menu Functionality

        public NotificationSectionViewModel(string label,
            bool hasMarkAsRead,
            bool hasClearAll,
            INotificationsApiClient notificationsApiClient,
            IAuthenticationModule authenticationModule,
            IUserProfileModule userProfileModule)
        {         
            _authenticationModule = authenticationModule;
            _notificationsApiClient = notificationsApiClient;
            _userProfileModule = userProfileModule;

            Label = label;
            _expansionBoxText = "";
            HasMarkAsRead = hasMarkAsRead;
            HasClearAll = hasClearAll;

            MarkAsReadCommand = new Command(MarkAsRead);
            ClearAllCommand = new Command(ClearAll);
            ResizeExpansionBoxCommand = new Command<bool>(ResizeExpansionBox);

            if (!ListItems.Any())
                IsEmpty = true;
        }

        private void ResizeExpansionBox(bool markAsRead)
        {
            if (markAsRead)
            {
                ExpansionBoxText = Strings.NotificationsMarkAsReadConfirmation;
                ExpansionBoxConfirmationCommand = MarkAsReadCommand;
            }
            else
            {
                // Compares the label exactly against "New"; any other label gets the clear-read
                // confirmation text.
                if (Label == "New")
                    ExpansionBoxText = Strings.NotificationsClearAllConfirmation;
                else
                    ExpansionBoxText = Strings.NotificationsClearAllReadConfirmation;
                
                ExpansionBoxConfirmationCommand = ClearAllCommand;
            }

            // Listeners resize the box after the text and command are set, so they see the chosen
            // action.
            ExpansionBoxResized?.Invoke(this, null);
        }

        private async void MarkAsRead()
        {
            // An empty section makes no API call and raises no event.
            if (ListItems.Count > 0)
            {
                var notificationIds = ListItems.Select(notification => notification.NotificationId).ToList();

                // With no signed-in identity, an empty user key is sent.
                await _notificationsApiClient.AcknowledgeNotifications(_authenticationModule.Identity?.UserKey ?? "", notificationIds);
                // The count refresh is not awaited, so MarkAsReadClicked can fire before the bell
                // count updates.
                _userProfileModule.UpdateAndGetNotificationCount().DKHandleExceptionDefault();

                MarkAsReadClicked?.Invoke(this, null);
            }
        }

        private async void ClearAll()
        {
            // Deletes every item in this section in one call; nothing happens when the section is
            // empty.
            var notificationIds = ListItems?.Select(notification => notification.NotificationId).ToList();
            if(notificationIds.AnyAndNotNull())
            {
                await _notificationsApiClient.DeleteNotifications(_authenticationModule.Identity?.UserKey ?? "", notificationIds);
                _userProfileModule.UpdateAndGetNotificationCount().DKHandleExceptionDefault();
                ClearAllClicked?.Invoke(this, null);
            }
        }
        #endregion
        #region Explicit INotifyPropertyChanged Declaration

        /// <summary>
        /// This hides the base PropertyChanged, so section properties notify only subscribers of
        /// this event, while collection-level property changes still go through the base event.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion Explicit INotifyPropertyChanged Declaration
    }
}
