/*
 * Keeps the display state for one event on a bet, covering teams, status, tags, game part, live
 * clock and scores, as observable states. The constructor seeds these states from an Event, and
 * UpdateEvent later feeds an Event or EventUpdate through a single pipeline. That pipeline sets
 * status, then live tags, then game part and clock, then team scores, then score visibility, and
 * the order matters because the later steps read _status. The live clock runs through a
 * subscription to the time tick service, and that subscription is removed on dispose. A failed
 * score update is logged and reported through the shared analytic context.
 */
using System;
using System.Linq;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Providers;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Foundation;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
    public class ShelbyTeamScoreInfoModel : BaseDisposeObject, ITeamScoreInfoModel
    {
        private static readonly ILogger Log = LogManager.GetLogger("ShelbyTeamScoreInfoModel");

        private readonly Event _event;
        private readonly ITimeTickService _timeTickService;
        private readonly IScoreInfoProvider _scoreInfoProvider;
        private readonly MyBetsAnalyticContext _analyticContext;
        /// <summary>
        /// Starts with no flags set; Animate and Video are then added or removed bit by bit.
        /// </summary>
        private readonly State<BetScoreInfoStatus> _tags = new State<BetScoreInfoStatus>(default);
        private readonly State<string> _gamePart = new State<string>();
        private readonly State<bool> _isSettlementScore = new State<bool>();
        private readonly State<bool> _isScoresVisible = new State<bool>();
        private readonly State<EventStatus> _status = new State<EventStatus>();
        private readonly State<TimeSpan?> _eventTime = new State<TimeSpan?>();
        /// <summary>
        /// Starts as an empty array rather than null, so UpdateIsScoresVisible can call Any()
        /// before any scores arrive.
        /// </summary>
        private readonly State<IScoreInfoModel[]> _scores = new State<IScoreInfoModel[]>(Array.Empty<IScoreInfoModel>());
        /// <summary>
        /// Set once at construction and read only when an update has no explicit event status.
        /// </summary>
        private BetStatus _betStatus;

        /// <summary>
        /// Read from the static tracker each time it is used, so it returns whatever handler is
        /// current at that moment.
        /// </summary>
        private IAnalyticEventHandler _analyticHandler => AnalyticTracker.AnalyticHandler;

        public ShelbyTeamScoreInfoModel(
            Event selectionEvent,
            ITeamLogoService teamLogoService,
            ITimeTickService timeTickService,
            IScoreInfoProvider scoreInfoProvider,
            MyBetsAnalyticContext analyticContext,
            BetStatus betStatus)
        {
            _event = selectionEvent;
            _timeTickService = timeTickService;
            _scoreInfoProvider = scoreInfoProvider;
            _analyticContext = analyticContext;
            _betStatus = betStatus;
            _tags.Value = selectionEvent.Status == EventStatus.Live ? BetScoreInfoStatus.Animate : BetScoreInfoStatus.None;
            // A missing start date falls back to the default DateTime before it is converted to
            // local time.
            Description = string.Format(Strings.Bet_Teams_Description, selectionEvent.EventStartDate.GetValueOrDefault().ToLocalTime());

            // Status is set first because the live tags and clock depend on _status. Team1 and
            // Team2 are still null here, so the Team?.Update calls inside UpdateStatus are
            // skipped.
            UpdateStatus(selectionEvent.IsLive, selectionEvent.Status);
            UpdateLiveState(selectionEvent.IsLive, selectionEvent.Tags);
            UpdateGameState(selectionEvent.LiveGameState, selectionEvent.GameScore);

            // Two teams are shown only when both names are present. Otherwise only Team1 is
            // created, using the event display name, and no scores are computed at construction.
            if (!string.IsNullOrWhiteSpace(selectionEvent.HomeTeamName) && !string.IsNullOrWhiteSpace(selectionEvent.AwayTeamName))
            {
                // A null IsTeamSwap keeps home first, matching the score provider; only an explicit
                // true swaps.
                if (selectionEvent.IsTeamSwap != true)
                {
                    Team1 = GetTeamInfoModel(selectionEvent.LeagueId, selectionEvent.HomeTeamName, teamLogoService);
                    Team2 = GetTeamInfoModel(selectionEvent.LeagueId, selectionEvent.AwayTeamName, teamLogoService);
                }
                else
                {
                    Team1 = GetTeamInfoModel(selectionEvent.LeagueId, selectionEvent.AwayTeamName, teamLogoService);
                    Team2 = GetTeamInfoModel(selectionEvent.LeagueId, selectionEvent.HomeTeamName, teamLogoService);
                }

                // Runs after Team1 and Team2 are assigned, because UpdateTeamScores calls Update
                // on both without a null check.
                UpdateTeamScores(selectionEvent.LiveGameState, selectionEvent.GameScore);
                UpdateIsScoresVisible();
            }
            else
            {
                Team1 = GetTeamInfoModel(selectionEvent.LeagueId, selectionEvent.EventDisplayName, teamLogoService);
            }
        }

        public ALVITIA.Foundation.Core.IObservable<BetScoreInfoStatus> Tags => _tags;
        public ALVITIA.Foundation.Core.IObservable<string> GamePart => _gamePart;
        public ALVITIA.Foundation.Core.IObservable<bool> IsSettlementScore => _isSettlementScore;
        public ALVITIA.Foundation.Core.IObservable<bool> IsScoresVisible => _isScoresVisible;
        public ALVITIA.Foundation.Core.IObservable<EventStatus> Status => _status;
        public ALVITIA.Foundation.Core.IObservable<TimeSpan?> EventTime => _eventTime;
        public ALVITIA.Foundation.Core.IObservable<IScoreInfoModel[]> Scores => _scores;
        public ITeamInfoModel Team1 { get; }
        public ITeamInfoModel Team2 { get; }
        public string Description { get; }
        public string EventId => _event.EventId;

        /// <summary>
        /// Any payload that is neither an Event nor an EventUpdate is ignored without a log entry.
        /// </summary>
        public void UpdateEvent(object eventDto)
        {
            if (eventDto is Event dto)
            {
                Update(dto);
            }
            else if (eventDto is EventUpdate @event)
            {
                Update(@event);
            }
        }

        private void Update(EventUpdate eventDto)
        {
            // EventUpdate carries its score in Score, while Event carries it in GameScore; both
            // end up in the same pipeline.
            Update(eventDto, eventDto?.IsLive, eventDto?.Status, eventDto?.Tags, eventDto?.LiveGameState, eventDto?.Score);
        }

        private void Update(Event eventDto)
        {
            Update(eventDto, eventDto?.IsLive, eventDto?.Status, eventDto?.Tags, eventDto?.LiveGameState, eventDto?.GameScore);
        }

        /// <summary>
        /// A null payload changes nothing. A missing status becomes None, which makes UpdateStatus
        /// derive the status from isLive and the bet status.
        /// </summary>
        private void Update(object eventDto, bool? isLive, EventStatus? eventStatus, string[] tags, LiveGameState liveGameState, GameScore score)
        {
            if (eventDto == null)
            {
                return;
            }

            // Same order as the constructor: status, tags, clock, scores, visibility.
            UpdateStatus(isLive, eventStatus ?? EventStatus.None);
            UpdateLiveState(isLive, tags);
            UpdateGameState(liveGameState, score);
            UpdateTeamScores(liveGameState, score);
            UpdateIsScoresVisible();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing stops TimeTickUpdate from being called after the model is
                // disposed.
                _timeTickService.Unsubscribe(TimeTickUpdate);
            }
        }

        /// <summary>
        /// An explicit status wins and is written back to _event. When there is none, the status is
        /// derived; for example, with an open bet, isLive false and a previous Live status, the
        /// result is Settled. A bet that is not open and not live is always Settled.
        /// </summary>
        private void UpdateStatus(bool? isLive, EventStatus newStatus)
        {
            if (newStatus != EventStatus.None)
            {
                _event.Status = newStatus;
                if (newStatus == EventStatus.Settled && _status.Value == EventStatus.Live)
                {
                    // On a Live to Settled move, both teams get false, the same flag
                    // UpdateTeamScores derives from the serve state.
                    Team1?.Update(false);
                    Team2?.Update(false);
                }

                _status.Value = newStatus;
                return;
            }

            if (_betStatus.IsOpen() || (isLive ?? false))
            {
                if (isLive ?? false)
                {
                    _status.Value = EventStatus.Live;
                }
                else
                {
                    if (_status.Value == EventStatus.Live)
                    {
                        _status.Value = EventStatus.Settled;
                        Team1?.Update(false);
                        Team2?.Update(false);
                    }
                    else
                    {
                        _status.Value = EventStatus.NotLive;
                    }
                }
            }
            else
            {
                _status.Value = EventStatus.Settled;
                Team1?.Update(false);
                Team2?.Update(false);
            }
        }

        private void UpdateLiveState(bool? isLive, string[] tags)
        {
            // The Animate flag follows _status, so this must run after UpdateStatus.
            _event.IsLive = isLive;
            if (_status.Value == EventStatus.Live)
            {
                _tags.Value |= BetScoreInfoStatus.Animate;
            }
            else
            {
                _tags.Value &= ~BetScoreInfoStatus.Animate;
            }

            // Null or empty tags leave the Video flag as it was; only a non-empty list can set or
            // clear it.
            if (!tags.AnyAndNotNull())
            {
                return;
            }

            if (tags.Contains("LiveStreaming"))
            {
                _tags.Value |= BetScoreInfoStatus.Video;
            }
            else
            {
                _tags.Value &= ~BetScoreInfoStatus.Video;
            }
        }

        private void UpdateGameState(LiveGameState liveGameState, GameScore gameScore)
        {
            // A null result from the provider leaves GamePart null. A null IsTeamSwap is passed as
            // false.
            _gamePart.Value = _scoreInfoProvider.GetSportScoreInfo(gameScore, liveGameState, _event.SportId, _event.IsTeamSwap ?? default)?.GamePart;

            // Unsubscribing first means each update starts with no tick subscription and
            // subscribes again only if the clock is running.
            _timeTickService.Unsubscribe(TimeTickUpdate);

            if (_status.Value == EventStatus.Live && liveGameState != null)
            {
                // A Timer counts down, so it is stored as a negative span; for example, GameTime
                // 90 gives -90 s, and each tick moves it toward zero.
                var seconds = liveGameState.ClockDirection == ClockDirection.Timer ? liveGameState.GameTime * -1 : liveGameState.GameTime;
                // Zero seconds on a stopped or counting-up clock leaves the previous _eventTime
                // unchanged, while a running Timer at zero sets it to exactly zero.
                if (seconds != 0 || (liveGameState.ClockRunning && liveGameState.ClockDirection == ClockDirection.Timer))
                {
                    _eventTime.Value = TimeSpan.FromSeconds(seconds);
                }
            }
            else
            {
                // When the event is not live or there is no game state, the clock is cleared to
                // null.
                _eventTime.Value = null;
            }

            // Only a running clock ticks, and a Timer already at zero is not subscribed.
            if (liveGameState?.ClockRunning == true)
            {
                if (liveGameState.ClockDirection == ClockDirection.Timer)
                {
                    if (liveGameState.GameTime != 0)
                    {
                        _timeTickService.Subscribe(TimeTickUpdate);
                    }
                }
                else
                {
                    _timeTickService.Subscribe(TimeTickUpdate);
                }
            }
        }

        private void UpdateTeamScores(LiveGameState liveGameState, GameScore gameScore)
        {
            if (gameScore == null)
            {
                return;
            }

            // Scores are applied only to Live or Settled events, so a NotLive event keeps its
            // existing scores.
            if (_status.Value != EventStatus.Live && _status.Value != EventStatus.Settled)
            {
                return;
            }

            try
            {
                _isSettlementScore.Value = gameScore.IsSettlementScore ?? false;
                var sportInfo = _scoreInfoProvider.GetSportScoreInfo(gameScore, liveGameState, _event.SportId, _event.IsTeamSwap ?? default);

                // Both teams get their serve flag even when the score list turns out to be empty.
                Team1.Update(sportInfo.ServeState == ServeState.Team1);
                Team2.Update(sportInfo.ServeState == ServeState.Team2);

                if (sportInfo.Scores?.AnyAndNotNull() != true)
                {
                    return;
                }

                // The score list is replaced or updated only when at least one entry is of type
                // Current.
                if (sportInfo.Scores.Any(s => s.Type == ScoreInfoType.Current))
                {
                    var scoresData = sportInfo.Scores;
                    // When the count is the same, the existing models are updated by position; for
                    // example, 3 old and 3 new entries mean each [i] gets scoresData[i]. A
                    // different count rebuilds the array.
                    if (_scores.Value != null && scoresData.Count() == _scores.Value.Count())
                    {
                        for (var i = 0; i < _scores.Value.Count(); i++)
                        {
                            _scores.Value[i].UpdateScores(scoresData[i]);
                        }
                    }
                    else
                    {
                        Log.Info("Reset scores");
                        // The rebuild marks entries of type Current so the new score models can
                        // treat them differently.
                        _scores.Value = scoresData.Select(ns => new ShelbyScoreInfoModel(ns, ns.Type == ScoreInfoType.Current)).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Warning("Failed to update scores", ex);
                _analyticHandler.HandleEvent(_analyticContext.MyBetsScoreUpdatesFailed(ex.Message, _event?.EventId));
            }
        }

        private void UpdateIsScoresVisible()
        {
            // Scores are visible while the event is live, or at any time once score entries exist,
            // for example after settlement.
            _isScoresVisible.Value = _status.Value == EventStatus.Live || _scores.Value.Any();
        }

        private void TimeTickUpdate(TimeSpan interval)
        {
            // A tick that arrives after the clock was cleared just ends the subscription.
            if (_eventTime.Value == null)
            {
                _timeTickService.Unsubscribe(TimeTickUpdate);
            }
            else
            {
                var time = _eventTime.Value + interval;
                // Crossing zero is clamped to zero; for example, -2 s plus a 3 s tick becomes 0,
                // which then unsubscribes. 10 s plus 1 s simply becomes 11 s.
                if (_eventTime.Value < TimeSpan.Zero && time > TimeSpan.Zero || _eventTime.Value > TimeSpan.Zero && time < TimeSpan.Zero)
                {
                    time = TimeSpan.Zero;
                }

                _eventTime.Value = time;

                if (time == TimeSpan.Zero)
                {
                    _timeTickService.Unsubscribe(TimeTickUpdate);
                }
            }
        }

        private void ClearScores()
        {
            // An empty array, not null, keeps UpdateIsScoresVisible safe to call afterwards.
            _scores.Value = Array.Empty<IScoreInfoModel>();
        }

        /// <summary>
        /// Team models get their name and a logo URL, which may be null.
        /// </summary>
        private static ITeamInfoModel GetTeamInfoModel(string leagueId, string teamName, ITeamLogoService teamLogoService)
        {
            return new ShelbyTeamInfoModel
            {
                IconUrl = GetIconUrl(leagueId, teamName, teamLogoService),
                Name = teamName
            };
        }

        /// <summary>
        /// Uses the league-specific lookup when a league id is present. If the logo service throws,
        /// a warning is logged and null is returned.
        /// </summary>
        private static string GetIconUrl(string leagueId, string teamName, ITeamLogoService teamLogoService)
        {
            try
            {
                return string.IsNullOrWhiteSpace(leagueId)
                    ? teamLogoService.GetLogoUrl(teamName)
                    : teamLogoService.GetLogoUrl(leagueId, teamName);
            }
            catch (Exception)
            {
                Log.Warning($"Failed to retrieve an icon url for team - {teamName} and leagueId - {leagueId}");
            }

            return null;
        }
    }
}
