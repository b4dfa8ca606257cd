using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Models;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.StaticResource;
using ALVITIA.Native.Misc;
using ALVITIA.Poker.Services;
using ALVITIA.Poker.Tracking;
using ALVITIA.Casino.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The poker tab's view model (DataContext of PokerView and its PokerServiceBannerView): it
    /// reads the poker service-status notice and shows it as a banner over the lobby until the
    /// user closes it.
    /// </summary>
    public class PokerViewModel : BaseViewModel
    {
        private const string UniversalSiteExperience = "universal";

        private readonly IStaticResourceApiClient _staticResourceApiClient;
        private readonly IPokerEventTrackingService _pokerEventTrackingService;
        private ServiceStatusNotificationViewModel _serviceStatusNotificationViewModel;
        private ServiceStatusNotification _serviceStatusNotification;
        private bool _isServiceBannerVisible;

        public event EventHandler OnServiceBannerDismissed;

        public PokerViewModel(IStaticResourceApiClient staticResourceApiClient, IPokerEventTrackingService pokerEventTrackingService)
        {
            _staticResourceApiClient = staticResourceApiClient;
            _pokerEventTrackingService = pokerEventTrackingService;
        }

        public ServiceStatusNotificationViewModel ServiceStatusNotificationViewModel
        {
            get => _serviceStatusNotificationViewModel;
            private set => SetProperty(ref _serviceStatusNotificationViewModel, value);
        }

        public bool IsServiceBannerVisible
        {
            get => _isServiceBannerVisible;
            private set => SetProperty(ref _isServiceBannerVisible, value);
        }

        /// <summary>
        /// Shows the enabled poker notice with an app message: the first one for every site
        /// experience, else the last one for the active poker site experience (such as "NJ-POK").
        /// No notice (or a failed fetch) hides the banner.
        /// </summary>
        public async Task SetServiceNotificationAsync()
        {
            var responses = await _staticResourceApiClient.GetServiceStatusNotificationAsync(ServiceStatusNotificationType.Poker);
            var shown = responses?.Where(notice => notice.IsEnabled && !string.IsNullOrWhiteSpace(notice.AppMessage) && notice.SiteExperiences != null).ToList();
            var response = shown?.FirstOrDefault(notice => notice.SiteExperiences.Contains(UniversalSiteExperience))
                ?? shown?.LastOrDefault(notice => notice.SiteExperiences.Contains(PokerSiteExperienceConfigurationService.ActivePokerSiteExperience));

            if (response == null)
            {
                IsServiceBannerVisible = false;
                return;
            }

            if (ServiceStatusNotificationViewModel != null)
            {
                ServiceStatusNotificationViewModel.CloseButtonSelected -= ServiceBannerCloseButtonSelected;
            }

            _serviceStatusNotification = new ServiceStatusNotification(response);
            ServiceStatusNotificationViewModel = new ServiceStatusNotificationViewModel(_serviceStatusNotification);
            ServiceStatusNotificationViewModel.CloseButtonSelected += ServiceBannerCloseButtonSelected;
            IsServiceBannerVisible = true;
            _pokerEventTrackingService?.TrackServiceBannerEvent(PokerLobbyAction.ServiceBannerShown, _serviceStatusNotification);
        }

        private void ServiceBannerCloseButtonSelected(object sender, ServiceStatusNotificationEventArgs e)
        {
            IsServiceBannerVisible = false;
            _pokerEventTrackingService?.TrackServiceBannerEvent(PokerLobbyAction.ServiceBannerDismissed, _serviceStatusNotification);
            OnServiceBannerDismissed?.Invoke(this, EventArgs.Empty);
        }
    }
}
