using System;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities;
using ALVITIA.SportingEvents.Factories;
using ALVITIA.SportingEvents.Misc;
using ALVITIA.SportingEvents.Models;
using ALVITIA.SportingEvents.Utilities;
using Xamarin.Forms;

namespace ALVITIA.SportingEvents.ViewModels
{
    /// <summary>
    /// One event as shown in a row of the given view mode: names, logos, score and clock. It
    /// follows the event's pushes ("event-" + EventId) and the team logo refreshes while it lives.
    /// </summary>
    public partial class EventViewModel : PusherViewModel, IDisposable
    {
        private const string LiveState = "STARTED";
        private const string NotStartedState = "NOT_STARTED";

        private readonly INavigationContext _navigationContext;
        private readonly ITeamLogosRepository _teamLogosRepository;
        private Event _eventModel;
        private ILiveUpdateModel _liveUpdateModel;

        public EventViewModel(Event eventModel, EventViewMode viewMode, INavigationContext navigationContext = null, ITeamLogosRepository teamLogosRepository = null, bool isInOfferCard = false)
        {
            ViewMode = viewMode;
            IsInOfferCard = isInOfferCard;
            _navigationContext = navigationContext;
            _teamLogosRepository = teamLogosRepository;

            UpdateViewModel(eventModel);

            if (eventModel?.EventId != null)
            {
                SubscribeToEvent(eventModel.EventId, (sender, pushedEvent) => UpdateViewModel(pushedEvent));
            }

            MessagingCenter.Subscribe<Application, bool>(this, DKSportingEventsMessagingCenterKeys.TeamLogosUpdated.ToString(), (app, updated) => UpdateLogos());
        }

        public EventViewMode ViewMode { get; }

        public bool IsInOfferCard { get; set; }

        public bool IsPreLiveSgpPrePackAvailable { get; set; }

        public bool IsLiveSgpPrePackAvailable { get; set; }

        public Event EventModel => _eventModel;

        public string ProviderEventId => _eventModel?.EventId;

        public string EventName => _eventModel?.Name;

        public string TeamName1 => _eventModel?.TeamName1;

        public string TeamName2 => _eventModel?.TeamName2;

        public string TeamShortName1 => _eventModel?.TeamShortName1;

        public string TeamShortName2 => _eventModel?.TeamShortName2;

        public string TeamLogo1 { get; private set; }

        public string TeamLogo2 { get; private set; }

        public bool HasBothLogos => TeamLogo1 != null && TeamLogo2 != null;

        public string MiddleTerm => _teamLogosRepository?.GetMiddleTerm(_eventModel?.EventGroupId);

        public string FirstTeamScore => _eventModel?.EventStatus?.FirstTeamScore;

        public string SecondTeamScore => _eventModel?.EventStatus?.SecondTeamScore;

        public bool IsLive => _eventModel?.EventStatus?.State == LiveState;

        /// <summary>
        /// A parlay card's row shows one team (the top row the first, the bottom row the second)
        /// with its logo and, while the event is live, its score.
        /// </summary>
        private bool IsSecondTeamRow => ViewMode == EventViewMode.ParlayCardBottomRow || ViewMode == EventViewMode.H2HParlayCardBottomRow;
        public string Label => IsSecondTeamRow ? TeamName2 : TeamName1;
        public string Score => IsSecondTeamRow ? SecondTeamScore : FirstTeamScore;
        public bool IsScoreVisible => IsLive && Score != null;
        public string Rank => IsSecondTeamRow ? TeamRank2 : TeamRank1;
        public string LogoUrl => IsSecondTeamRow ? TeamLogo2 : TeamLogo1;
        public bool HasLogo => LogoUrl != null;
        public bool IsDisabled => _eventModel?.IsDisabled == true;

        public bool IsSameGameParlayEligible => _eventModel?.IsSameGameParlayEligible == true;

        public bool ShouldShowScorecard => IsLive && _eventModel?.EventScorecard?.MainScorecard != null;

        public string BaseballBaseDiamonds => _eventModel?.EventScorecard?.MainScorecard?.LiveScoreData?.BaseballBase;

        public ILiveUpdateModel LiveUpdateModel => _liveUpdateModel;

        public bool IsNotStarted => _eventModel?.EventStatus?.State == NotStartedState;

        /// <summary>
        /// An event without two teams (an outright, a race) shows its name alone.
        /// </summary>
        public bool IsNameView => string.IsNullOrEmpty(TeamName1) && string.IsNullOrEmpty(TeamName2);

        public bool HasIntervalNames => _eventModel?.EventScorecard?.Scorecards?.Exists(scorecard => !string.IsNullOrEmpty(scorecard?.IntervalName)) == true;

        public string SearchableString => EventName ?? string.Empty;

        /// <summary>
        /// Opens the event page through the app's deeplink, as the offer cards do.
        /// </summary>
        public Command NavigateToEventPage => new Command(() =>
            _navigationContext?.OpenDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/event/{ProviderEventId}", EventName));

        /// <summary>
        /// Live events show the period and clock, the others their start time.
        /// </summary>
        public string TimeDisplay
        {
            get
            {
                var status = _eventModel?.EventStatus;
                if (!IsLive || status == null)
                {
                    return DateFormattingUtil.FormatDate(_eventModel);
                }

                return status.IsClockDisabled ? status.Period : $"{status.Period} {status.Minute}:{status.Second:00}".Trim();
            }
        }

        /// <summary>
        /// The time display on two lines (period over clock, or day over time), for the stacked
        /// scoreboards.
        /// </summary>
        public string VerticalTimeDisplay
        {
            get
            {
                var time = TimeDisplay;
                var space = time?.IndexOf(' ') ?? -1;
                return space < 0 ? time : time.Substring(0, space) + "\n" + time.Substring(space + 1);
            }
        }

        /// <summary>
        /// Takes the new event data and raises a change for every property the rows bind to. A
        /// disabled push only marks the kept event as disabled.
        /// </summary>
        public void UpdateViewModel(Event eventModel)
        {
            if (eventModel == null)
            {
                return;
            }

            if (eventModel.IsDisabled && _eventModel != null && eventModel.Name == null)
            {
                _eventModel.IsDisabled = true;
            }
            else
            {
                _eventModel = eventModel;
            }

            _liveUpdateModel = EventLiveUpdateModelFactory.Create(_eventModel, TimeDisplay, TeamShortName1, TeamShortName2);
            UpdateLogos();
            OnPropertyChanged(null);
        }

        private void UpdateLogos()
        {
            TeamLogo1 = _teamLogosRepository?.GetLogoUrl(_eventModel?.EventGroupId, TeamName1);
            TeamLogo2 = _teamLogosRepository?.GetLogoUrl(_eventModel?.EventGroupId, TeamName2);
            OnPropertyChanged(nameof(TeamLogo1));
            OnPropertyChanged(nameof(TeamLogo2));
            OnPropertyChanged(nameof(HasBothLogos));
            OnPropertyChanged(nameof(LogoUrl));
            OnPropertyChanged(nameof(HasLogo));
        }

        /// <summary>
        /// The factory hands the same view model to every row that shows the event and mode, also
        /// after a row is disposed (a refreshed list), so a row's dispose leaves its pushes and logo
        /// refreshes on; they end with the view model (PusherViewModel's finalizer).
        /// </summary>
        public void Dispose()
        {
        }
    }
}
