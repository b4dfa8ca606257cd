using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.Native.ViewModels.FlashBet;

namespace ALVITIA.SportingEvents.ViewModels
{
    /// <summary>
    /// The event as the event page shows it (the page's IEventViewModel): its state, the teams'
    /// ids, its interval scores and whether it streams. The event data carries no ranks or possession.
    /// </summary>
    public partial class EventViewModel : IEventViewModel
    {
        public string TeamRank1 => null;
        public string TeamRank2 => null;
        public bool IsStreaming => _eventModel?.MediaList?.Any(media => media.MediaType?.ToLowerInvariant().Contains("stream") == true) == true;
        public bool IsMoreBetsEnabled => !IsInOfferCard;
        public bool ShowLiveIcon => IsLive;
        public int? Team1Id => _eventModel?.Team1?.TeamId;
        public int? Team2Id => _eventModel?.Team2?.TeamId;
        public EventPossessionState PossessionState => EventPossessionState.None;
        public IEnumerable<IScorecardIntervalViewModel> Scorecards => _eventModel?.EventScorecard?.Scorecards?.Select(scorecard => new FlashBetScorecardIntervalViewModel(scorecard)).ToList()
            ?? Enumerable.Empty<IScorecardIntervalViewModel>();

        public EventStateEnum EventState => IsLive ? EventStateEnum.Live : IsNotStarted ? EventStateEnum.NotStarted : EventStateEnum.Finished;

        /// <summary>
        /// The event's group takes bets live once the event is live and live betting is offered.
        /// </summary>
        public EventGroupStateEnum EventGroupState => IsLive && _eventModel?.LiveBettingOffered == true ? EventGroupStateEnum.Live : EventGroupStateEnum.NotLive;

        /// <summary>
        /// Raises a change for every property, so the rows bound to the event read it again.
        /// </summary>
        public void RefreshBetViewModels() => OnPropertyChanged(null);
    }

    public enum EventStateEnum
    {
        NotStarted,
        Live,
        Finished
    }

    public enum EventGroupStateEnum
    {
        NotLive,
        Live
    }
}
