/*
 * Builds the view model for one leg of a Shelby bet. At construction it copies display fields from
 * the Selection and its Event, and derives a voided-bet message, an ineligible-boost badge, a team
 * score model and models for the nested same-game legs. UpdateEvent refreshes the live flag,
 * passes it on to the nested legs and drops leg tracking once the event is no longer live.
 * UpdateLegTracking sends points data either to the matching nested leg or to this selection's own
 * tracking model. ShelbyTeamInfoModel holds a team's icon, its name and an observable serve flag.
 */
using System.Collections.Generic;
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
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
    public class ShelbySelectionModel : BaseDisposeObject, ISelectionModel
    {
        /// <summary>
        /// Holds the current leg tracking model and is exposed as an observable; it stays null
        /// while the event is not live or the leg has no usable points targets.
        /// </summary>
        private readonly State<ILegTrackingModel> _legTrackingModel = new(null);
        private readonly IAnalyticEventHandler _analyticEventHandler;
        private readonly MyBetsAnalyticContext _analyticContext;
        private readonly IMyBetsService _myBetsService;
        private readonly Selection _selection;
        private readonly Event _selectionEvent;
        private readonly string _betId;
        /// <summary>
        /// Only a value of true counts as live, so a null or false value both turn leg tracking
        /// off.
        /// </summary>
        private bool? _isLive;

        public ShelbySelectionModel(Selection selection, Event selectionEvent, ITeamLogoService teamLogoService, IMyBetsService myBetsService, ITimeTickService timeTickService, IScoreInfoProvider scoreInfoProvider, MyBetsAnalyticContext analyticContext, IAnalyticEventHandler analyticEventHandler, string betId, BetType type, int? selectionNumber, bool betHasBoost)
        {
            _betId = betId;
            _myBetsService = myBetsService;
            _selection = selection;
            _selectionEvent = selectionEvent;
            _analyticContext = analyticContext;
            _analyticEventHandler = analyticEventHandler;
            _isLive = selectionEvent.IsLive;
            // For a RoundRobin bet with selectionNumber 3 and display name "A", this produces "3.
            // A". Other bet types ignore the number.
            var nameFormat = type == BetType.RoundRobin ? "{1}. {0}" : "{0}";

            // This must be set before GetIssueForSelection and GetTeamScoreInfoModel run, because
            // both read SettlementStatus.
            SettlementStatus = selection.SettlementStatus;
            SelectionId = selection.SelectionId;
            EventId = selection.EventId;
            MarketId = GetMarketIds(selection);
            DisplayOdds = selection.DisplayOdds?.ToUpper();
            Name = string.Format(nameFormat, selection.SelectionDisplayName,
                selectionNumber);
            MarketName = selection.MarketDisplayName;
            GameScore = selection.GameScore;
            MarketBlurb = selection.MarketBlurb?.Text;
            BetBoostModel = GetBetBoostModel(selection, betHasBoost);
            // Nested legs start with the event's initial live flag, and UpdateEvent pushes later
            // changes to them.
            NestedSelections = selection.NestedSGPSelections?
                .Select(s => new ShelbyNestedSelectionModel(s, myBetsService, selectionEvent.IsLive)).ToArray();

            Issue = GetIssueForSelection(_selectionEvent.EventDisplayName, _selectionEvent.EventStartDate.GetValueOrDefault(), type == BetType.YourBet);
            TeamScoreModel = GetTeamScoreInfoModel(type, teamLogoService, timeTickService, scoreInfoProvider, analyticContext);
            // Evaluates to true only while the score model reports Live or PostEvent. It is always
            // false when no score model was built.
            IsEventLinksAvailable = new Selector<bool>((reader) =>
            {
                if (TeamScoreModel != null)
                {
                    var eventStatus = reader.Read(TeamScoreModel.Status);
                    return eventStatus is BetInfo.EventStatus.Live or BetInfo.EventStatus.PostEvent;
                }

                return false;
            });

            // Runs last so that _isLive, SettlementStatus and NestedSelections are already set
            // when leg tracking is first evaluated.
            CreateOrUpdateLegTrackingModel(_selection.PointsMetaData?.CurrentTotalPoints, _selection.MarketId);
        }

        public BetInfo.BetStatus SettlementStatus { get; private set; }
        public string SelectionId { get; }
        public string EventId { get; }
        public IEnumerable<string> MarketId { get; }
        public string Issue { get; }
        public string DisplayOdds { get; }
        public string Name { get; }
        public string MarketName { get; }
        public string GameScore { get; }
        public string MarketBlurb { get; }

        public ITeamScoreInfoModel TeamScoreModel { get; }
        public IObservable<ILegTrackingModel> LegTrackingModel => _legTrackingModel;
        public IBetBoostModel BetBoostModel { get; }
        public IEnumerable<INestedSelectionModel> NestedSelections { get; }
        public IObservable<bool> IsEventLinksAvailable { get; private set; }

        public void OpenEventPage()
        {
            _myBetsService.OpenEvent(_selectionEvent.EventId);
            _analyticEventHandler.HandleEvent(_analyticContext.MyBetsOpenEvent(_betId,_selectionEvent.EventId));
        }

        public void UpdateEvent(object eventObject)
        {
            // The score model receives every event object. Only Event and EventUpdate change
            // _isLive; any other type leaves it as it was.
            TeamScoreModel?.UpdateEvent(eventObject);
            switch (eventObject)
            {
                case Event shelbyEvent:
                    _isLive = shelbyEvent.IsLive;
                    break;
                case EventUpdate eventUpdate:
                    _isLive = eventUpdate.IsLive;
                    break;
            }

            if (NestedSelections.AnyAndNotNull())
            {
                CollectionHelper.ForEach(NestedSelections, (ns) =>
                {
                    ns.UpdateIsLive(_isLive);
                });
            }

            // Clearing the model when the event is not live stops observers from showing leg
            // progress.
            if (_isLive != true) _legTrackingModel.Value = null;
        }

        public void UpdateBetStatus(BetInfo.BetStatus betStatus)
        {
            // Issue and TeamScoreModel keep the values computed from the status at construction.
            SettlementStatus = betStatus;
        }

        public void UpdateLegTracking(object legTrackingData)
        {
            switch (legTrackingData)
            {
                case PointsMetaData pointsData:
                    // A full points payload replaces the stored metadata, so later tracking uses
                    // its over and under targets. A PointsMetaDataUpdate carries only a total and
                    // a market id.
                    _selection.PointsMetaData = pointsData;
                    CreateOrUpdateLegTrackingModel(pointsData.CurrentTotalPoints, _selection.MarketId);
                    break;
                case PointsMetaDataUpdate pointsUpdate:
                    CreateOrUpdateLegTrackingModel(pointsUpdate.TotalPoints, pointsUpdate.MarketId);
                    break;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                TeamScoreModel?.TryDispose();
            }
        }

        private string GetIssueForSelection(string eventName, System.DateTime startDate, bool isSGP)
        {
            // Selections that are not voided have no issue text.
            if (!SettlementStatus.IsVoided()) return null;

            var selectionIssue = isSGP ? Strings.Bet_Voided_SGP : Strings.Bet_Voided;
            
            // The message is formatted with the event name and the start time converted to local
            // time. A missing start date arrives here as the default DateTime.
            return string.Format(selectionIssue, eventName, startDate.ToLocalTime());
        }

        private IBetBoostModel GetBetBoostModel(Selection selection, bool betHasBoost)
        {
            // Only an explicit false produces the badge; a null IsInBetBoost gives no boost model.
            if (betHasBoost && selection.IsInBetBoost == false)
            {
                return new ShelbyBetBoostModel(Strings.MyBets_IneligiblePickLabel, BetInfo.BoostType.BetBoostNotInBoost);
            }

            return null;
        }

        private ITeamScoreInfoModel GetTeamScoreInfoModel(BetType type, ITeamLogoService teamLogoService, ITimeTickService timeTickService, IScoreInfoProvider scoreInfoProvider, MyBetsAnalyticContext analyticContext)
        {
            // No score model is built for voided legs, legs with an Unknown status or YourBet
            // bets, so TeamScoreModel stays null for them.
            if(!SettlementStatus.IsVoided() && SettlementStatus != BetInfo.BetStatus.Unknown && type != BetType.YourBet)
            {
                return new ShelbyTeamScoreInfoModel(_selectionEvent, teamLogoService, timeTickService, scoreInfoProvider, analyticContext, SettlementStatus);
            }
            return null;
        }

        private void CreateOrUpdateLegTrackingModel(double? currentTotalPoints, string marketId)
        {
            // Nothing happens unless the leg tracking feature is enabled and the event is known to
            // be live.
            if (_myBetsService.IsLegTrackingEnabled && _isLive == true)
            {
                // When the selection has nested legs, the points go only to nested legs whose
                // MarketId matches, and no tracking model is created for the selection itself.
                if (NestedSelections.AnyAndNotNull())
                {
                    CollectionHelper.ForEach(NestedSelections, ns =>
                    {
                        if (ns.MarketId == marketId)
                        {
                            ns.UpdateLegTracking(currentTotalPoints);
                        }
                    });
                }
                else if (SettlementStatus.IsOpen() && _selection.PointsMetaData != null && currentTotalPoints != null && (_selection.PointsMetaData.TargetOverPoints != null ^ _selection.PointsMetaData.TargetUnderPoints != null))
                {
                    // The model is created only when the selection is open, has a points total and
                    // has exactly one of the over or under targets (checked with XOR). For
                    // example, an over target alone qualifies, but over and under together do not.
                    // Once created, the same model is reused on each update.
                    _legTrackingModel.Value ??= new ShelbyLegTrackingModel(_selection.PointsMetaData, SettlementStatus, _selectionEvent.EventId, _selection.MarketId);
                    // currentTotalPoints was already checked for null, so the fallback to 0 is
                    // never used here.
                    _legTrackingModel.Value.Update(currentTotalPoints ?? 0, SettlementStatus);
                }
            }
        }

        private IEnumerable<string> GetMarketIds(Selection selection)
        {
            // A selection with nested legs reports one market id per nested leg. Otherwise it
            // reports its own single MarketId.
            return selection.NestedSGPSelections.AnyAndNotNull() ? selection.NestedSGPSelections.Select(ns => ns.MarketId).ToArray() : new string[]{selection.MarketId};
        }
    }

    public class ShelbyTeamInfoModel : ITeamInfoModel
    {
        public string IconUrl { get; init; }
        public string Name { get; init; }

        /// <summary>
        /// Starts as false until Update is called.
        /// </summary>
        private readonly State<bool> _isServe = new(false);
        public IObservable<bool> IsServe => _isServe;

        public void Update(bool isServe)
        {
            _isServe.Value = isServe;
        }
    }
}
