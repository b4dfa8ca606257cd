using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Identity.PlaySpans.Api;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Sportsbook.Location;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The play span strip of the account page and the header's location badge: checking the
    /// location, the location failed (with a button into the restricted-location flow), or the
    /// last login and the running session time while the player holds a play span.
    /// </summary>
    public class PlaySpanSessionViewModel : BaseViewModel
    {
        private readonly IRestrictedLocationFlow _restrictedLocationFlow;
        private readonly IPlaySpanModule _playSpanModule;
        private readonly IUserSessionModule _userSessionModule;
        private readonly IGeoLocationModule _geoLocationModule;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private GeolocationContext _context;
        private DateTime? _sessionStartUtc;
        private string _serverTimeDate = "";
        private CancellationTokenSource _timer;

        public PlaySpanSessionViewModel(
            IRestrictedLocationFlow restrictedLocationFlow,
            IPlaySpanModule playSpanModule,
            IUserSessionModule userSessionModule,
            IGeoLocationModule geoLocationModule,
            IGamingNetworkEngine gamingNetworkEngine)
        {
            _restrictedLocationFlow = restrictedLocationFlow;
            _playSpanModule = playSpanModule;
            _userSessionModule = userSessionModule;
            _geoLocationModule = geoLocationModule;
            _gamingNetworkEngine = gamingNetworkEngine;

            SeeLocationFailureCommand = new Command(async () =>
                await _restrictedLocationFlow.StartAsync(_geoLocationModule.CurrentGeolocationStatus.GeoLocationRestrictedReason,
                    _gamingNetworkEngine.SportsbookBase.BaseUri.ToString(), "PlaySpanSessionSeeWhy"));

            _context = _geoLocationModule.CurrentGeolocationStatus?.Context ?? GeolocationContext.Idle;
            _geoLocationModule.GeolocationContextUpdated += (sender, status) =>
            {
                _context = status.Context;
                OnStatusChanged();
            };
            if (_playSpanModule.Playspan != null)
            {
                SetSessionStart(_playSpanModule.Playspan);
            }
            _playSpanModule.SessionPlaySpanCreated += (sender, playSpan) =>
            {
                SetSessionStart(playSpan);
                OnStatusChanged();
            };
            _playSpanModule.SessionPlaySpanCleared += (sender, e) =>
            {
                _sessionStartUtc = null;
                ServerTimeDate = "";
                OnStatusChanged();
            };
        }

        public bool IsCheckingLocation => _context == GeolocationContext.CheckingLocation;

        public bool IsLocationFailed => _context == GeolocationContext.RestrictedLocation
            || _context == GeolocationContext.RestrictedForcePopup
            || _context == GeolocationContext.Blocked
            || _context == GeolocationContext.HighAccuracyNeeded;

        public bool IsWelcomeBackSecondScreen => !IsCheckingLocation && !IsLocationFailed && _playSpanModule.HasPlayspan;

        /// <summary>
        /// The strip shows while one of its three states holds.
        /// </summary>
        public bool IsPlaySpanSessionViewVisible => IsCheckingLocation || IsLocationFailed || IsWelcomeBackSecondScreen;

        public LocationCheck.LocationStatusEnum LocationStatus
        {
            get
            {
                switch (_context)
                {
                    case GeolocationContext.Blocked:
                        return LocationCheck.LocationStatusEnum.Blocked;
                    case GeolocationContext.RestrictedLocation:
                    case GeolocationContext.RestrictedForcePopup:
                        return LocationCheck.LocationStatusEnum.Restricted;
                    case GeolocationContext.HighAccuracyNeeded:
                        return LocationCheck.LocationStatusEnum.Error;
                    default:
                        return LocationCheck.LocationStatusEnum.AtCheck;
                }
            }
        }

        public string LocationFailedText => Strings.LocationFailedText;

        public string LocationFailedButton => Strings.SeeWhyLocationFailedButton;

        public ICommand SeeLocationFailureCommand { get; }

        public string LastLoginDate => _playSpanModule.LastLoginTime;

        /// <summary>
        /// How long the play span has run, as h:mm:ss; the session timer moves it every second.
        /// </summary>
        public string ServerTimeDate
        {
            get => _serverTimeDate;
            private set => SetProperty(ref _serverTimeDate, value);
        }

        public async Task StartSessionTimer()
        {
            StopSessionTimer();
            var timer = _timer = new CancellationTokenSource();
            while (!timer.IsCancellationRequested)
            {
                UpdateSessionTime();
                try
                {
                    await Task.Delay(TimeSpan.FromSeconds(1), timer.Token);
                }
                catch (TaskCanceledException)
                {
                    break;
                }
            }
        }

        public void StopSessionTimer()
        {
            _timer?.Cancel();
            _timer = null;
        }

        private void SetSessionStart(PlaySpan playSpan)
        {
            _sessionStartUtc = DateTime.UtcNow - TimeSpan.FromSeconds(playSpan.CurrentAgeSeconds);
            UpdateSessionTime();
        }

        private void UpdateSessionTime()
        {
            if (_sessionStartUtc is DateTime start)
            {
                var age = DateTime.UtcNow - start;
                ServerTimeDate = $"{(int)age.TotalHours}:{age.Minutes:00}:{age.Seconds:00}";
            }
        }

        private void OnStatusChanged()
        {
            OnPropertyChanged(nameof(IsCheckingLocation));
            OnPropertyChanged(nameof(IsLocationFailed));
            OnPropertyChanged(nameof(IsWelcomeBackSecondScreen));
            OnPropertyChanged(nameof(IsPlaySpanSessionViewVisible));
            OnPropertyChanged(nameof(LocationStatus));
            OnPropertyChanged(nameof(LastLoginDate));
        }
    }
}
