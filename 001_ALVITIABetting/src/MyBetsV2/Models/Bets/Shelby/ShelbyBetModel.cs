/*
 * Turns one Shelby bet record into the read-only model that a My Bets bet card binds to. The full
 * constructor builds one selection model per leg, a boost model, paged combinations, an optional
 * pay table and, for some bet types, a score panel. It also precomputes titles, descriptions and
 * the issue text from the bet's type and settlement status. Status, status title, wager text,
 * winning header and leg tracking are Selector objects evaluated through a Reader, so they follow
 * the cash-out model's state and amount. Afterwards, UpdateEvents, UpdateLegTrackingData and
 * UpdateBet push live data into the score panel and selection models; each one catches, logs and
 * reports its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.CashOut;
using ALVITIA.Betting.MyBetsV2.Providers;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.Constants;
using ALVITIA.Foundation;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms.Internals;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
    using ALVITIA.Foundation.Core;
    /// <summary>
    /// Disposing the model disposes the score panel and the selection models that it created.
    /// </summary>
    public class ShelbyBetModel : BaseDisposeObject, IBetModel
    {
        private static readonly ILogger Log = LogManager.GetLogger(nameof(ShelbyBetModel));

        private readonly IMyBetsService _myBetsService;
        private readonly MyBetsAnalyticContext _analyticContext;
        private readonly IAnalyticEventHandler _analyticEventHandler;

        /// <summary>
        /// One model per leg, in the bet's leg order, built once by the full constructor and left
        /// null by the placeholder constructor. It is kept for singles too, where the public
        /// Selections is null, because Result, Issue, leg tracking and event updates all read it.
        /// </summary>
        private readonly IEnumerable<ISelectionModel> _selections;
        /// <summary>
        /// The raw contract that every title, status and wager string is derived from; nothing
        /// shown here replaces it after construction.
        /// </summary>
        private Api.Shelby.Contracts.ShelbyBet _shelbyBet;

        /// <summary>
        /// Builds an error placeholder for a bet that cannot be shown. Only the placement date,
        /// receipt and fixed error labels are filled in, status is a constant Error state and event
        /// links are off. Services, selections, selectors and the cash-out model all stay null.
        /// </summary>
        public ShelbyBetModel(Api.Shelby.Contracts.ShelbyBet shelbyBet)
        {
            _shelbyBet = shelbyBet;
            // A missing placement date falls back to the default DateTime, which is then converted
            // to local time.
            Description = string.Format(Strings.Bet_Description, _shelbyBet.PlacementDate.GetValueOrDefault().ToLocalTime());
            ReceiptId = string.Format(Strings.ReceiptItem_ReceiptID, _shelbyBet.ReceiptId);
            Title = Strings.BetHistoryErrorPrimaryLabel;
            TopDescription = Strings.BetHistoryErrorAlternateSecondaryLabel + " " + Strings.BetHistoryErrorLeftTopErrorLabel;
            StatusTitle = new State<string>("Error");
            Status = new State<BetStatus>(BetStatus.Error);
            IsEventLinksAvailable = new State<bool>(false);
        }

        /// <summary>
        /// events maps an event id to its event contract. A leg whose event is absent still gets a
        /// model, built with a null event.
        /// </summary>
        public ShelbyBetModel(Api.Shelby.Contracts.ShelbyBet shelbyBet,
            IReadOnlyDictionary<string, Api.Shelby.Contracts.Event> events,
            ITeamLogoService teamLogoService,
            ITimeTickService timeTickService,
            IScoreInfoProvider scoreInfoProvider,
            CashOutModel cashOutModel,
            MyBetsAnalyticContext analyticContext,
            IAnalyticEventHandler analyticEventHandler,
            IMyBetsService myBetsService,
            IMyBetsShareModel myBetsShareModel)
        {
            _shelbyBet = shelbyBet;
            _myBetsService = myBetsService;
            _analyticContext = analyticContext;
            _analyticEventHandler = analyticEventHandler;
            CashOutModel = cashOutModel;
            // The boost model is created before the legs because every selection model needs to
            // know whether the bet has a boost.
            var boostModel = new ShelbyBetBoostModel(shelbyBet, CashOutModel, analyticContext, analyticEventHandler, myBetsService);

            // ToArray materialises the legs once, so each leg has exactly one model. A lazy Select
            // would create new models on every enumeration and lose the updates pushed into them.
            _selections = shelbyBet.Selections
                .Select(s => GetSelectionModel(s, events, teamLogoService, myBetsService, timeTickService, scoreInfoProvider, analyticEventHandler, analyticContext, boostModel.HasBoost)).ToArray();

            // Selectors read TeamScoreInfoModel lazily inside their lambdas, so the panel assigned
            // later in this constructor is still seen.
            InitSelectors();
            Type = _shelbyBet.Type;
            ObsoleteTitle = GetBetObsoleteTitle();
            Title = GetBetTitle();
            TopDescription = GetBetTopDescription();
            SecondDescription = GetSecondDescription();
            Description = string.Format(Strings.Bet_Description, _shelbyBet.PlacementDate.GetValueOrDefault().ToLocalTime());
            ReceiptId = string.Format(Strings.ReceiptItem_ReceiptID, _shelbyBet.ReceiptId);
            Issue = GetIssueForBet();
            // A single shows its only leg's score inline; First throws if a single has no legs.
            Result = _shelbyBet.Type == Api.Shelby.Contracts.BetType.Single ? _selections.First().GameScore : null;
            BoostModel = boostModel;
            // Only multi-leg bets expose their legs for the expanded list; a single shows its leg
            // in the card itself.
            Selections = _shelbyBet.Type == Api.Shelby.Contracts.BetType.Single ? null : _selections;
            Combinations = GetBetCombinations().ToArray();
            IsExpandable = _shelbyBet.Type != Api.Shelby.Contracts.BetType.Single;
            // Round robin and SGPx bets get no share model.
            ShareModel = (this.IsRoundRobin() || this.IsSGPx()) ? null : myBetsShareModel;
            PayTableModel = GetPayTable();

            // When a boost is shown, DisplayOdds stays null and the boost model presents the odds
            // instead.
            if (!(BoostModel.HasBoost))
            {
                DisplayOdds = _shelbyBet.DisplayOdds?.ToUpper();
            }

            // The score panel is built only for singles that are not voided and for YourBet bets.
            if ((_shelbyBet.Type == BetType.Single && !_shelbyBet.SettlementStatus.IsVoided()) || _shelbyBet.Type == BetType.YourBet)
            {
                TeamScoreInfoModel = GetTeamScoreInfoModel(teamLogoService,
                    timeTickService,
                    scoreInfoProvider,
                    analyticContext,
                    events,
                    shelbyBet.SettlementStatus);
            }

            // Sets the cash-out model's live flag once from the initial event states.
            UpdateIsLive();
        }

        public string BetId => _shelbyBet.BetId;

        public string ReceiptId { get; }
        public string ObsoleteTitle { get; }
        public string Title { get; }
        public string TopDescription { get; }
        public string SecondDescription { get; }

        public string Description { get; }

        public string Issue { get; }
        public bool IsExpandable { get; }

        public BetType Type { get; }
        public IObservable<BetStatus> Status { get; private set; }
        public IObservable<string> StatusTitle { get; private set; }

        public string DisplayOdds { get; }

        public IObservable<string> Wager { get; private set; }

        public string Result { get; }

        public IBetBoostModel BoostModel { get; }

        public ITeamScoreInfoModel TeamScoreInfoModel { get; }

        public IEnumerable<ISelectionModel> Selections { get; }

        public IEnumerable<IEnumerable<ICombinationsModel>> Combinations { get; }

        public CashOutModel CashOutModel { get; }

        public IMyBetsShareModel ShareModel { get; }

        public IObservable<ILegTrackingModel> LegTrackingModel { get; private set; }

        public IPayTableModel PayTableModel { get; }

        public IObservable<bool> IsEventLinksAvailable { get; private set; }

        public IObservable<bool> IsWinningHeaderVisible { get; private set; }

        /// <summary>
        /// isSettled is computed once, with a case-insensitive match on the status text, and
        /// captured by the closures. A settled bet therefore never reports a cash-out success,
        /// whatever the cash-out state says.
        /// </summary>
        private void InitSelectors()
        {
            bool isSettled = _shelbyBet.Status != null && _shelbyBet.Status.ToLower() == "settled";

            // A successful cash-out takes priority over the settlement status from the contract.
            Status = new Selector<BetStatus>(
                reader => IsCashOutSuccess(reader, isSettled) ? BetStatus.CashedOut : GetBetStatus(reader));
            // Without a score panel the links stay off; otherwise they are on while the panel's
            // event is in progress or postponed.
            IsEventLinksAvailable = new Selector<bool>(reader =>
                TeamScoreInfoModel != null &&
                (reader.Read(TeamScoreInfoModel.Status) == EventStatus.InProgress ||
                 reader.Read(TeamScoreInfoModel.Status) == EventStatus.Postponed));
            // The won-combination count is not read through the reader, so only Status changes
            // trigger this selector. For non–round-robin bets that count is always 0.
            IsWinningHeaderVisible = new Selector<bool>(reader =>
                reader.Read(Status) == BetStatus.Won ||
                reader.Read(Status) == BetStatus.CashedOut ||
                GetAmountOfWonCombinations() >= 1);
            StatusTitle = new Selector<string>(reader =>
                IsCashOutSuccess(reader, isSettled) ? Strings.BetStatus_CashedOut : GetBetStatusTitle());
            // Any cashed-out amount other than -1 replaces the normal wager text. For example, a
            // stake of 10 with 7.5 cashed out formats Bet_Wager_Paid with both amounts in the
            // bet's currency.
            Wager = new Selector<string>(reader =>
            {
                if (CashOutModel != null)
                {
                    var cashoutAmount = reader.Read(CashOutModel.CashedOutAmount);
                    if (cashoutAmount != -1)
                    {
                        var orginalAmount = CurrencyFormatter.Format(_shelbyBet.Stake.GetValueOrDefault(), _shelbyBet.Currency, false);
                        var paidAmount = CurrencyFormatter.Format(cashoutAmount, _shelbyBet.Currency, false);
                        return string.Format(Strings.Bet_Wager_Paid, orginalAmount, paidAmount);
                    }

                    return GetWager();
                }

                return GetWager();
            });

            // Leg tracking is shown only for singles while the bet status is open; multi-leg bets
            // track per leg in their selection models.
            LegTrackingModel = new Selector<ILegTrackingModel>(reader =>
            {
                if (Type == BetType.Single)
                {
                    var singleSelection = _selections.FirstOrDefault();

                    if (singleSelection != null &&
                        reader.Read(Status).IsOpen())
                    {
                        return reader.Read(singleSelection.LegTrackingModel);
                    }
                }

                return null;
            });
        }

        /// <summary>
        /// True when the cash-out state is Success and the bet is not settled. While true, every
        /// evaluation also clears the event from the score panel and from every leg, so live scores
        /// disappear from a cashed-out bet.
        /// </summary>
        private bool IsCashOutSuccess(Reader reader, bool isSettled)
        {
            var wasCashedOut = CashOutModel != null &&
                               reader.Read(CashOutModel.State) == CashOutModel.CashOutState.Success && !isSettled;
            if (wasCashedOut)
            {
                Log.Info("IsCashOutSuccess");
                TeamScoreInfoModel?.UpdateEvent(null);
                _selections?.ForEach(s => s.UpdateEvent(null));
            }

            return wasCashedOut;
        }

        private ITeamScoreInfoModel GetTeamScoreInfoModel(ITeamLogoService teamLogoService,
            ITimeTickService timeTickService,
            IScoreInfoProvider scoreInfoProvider,
            MyBetsAnalyticContext analyticContext,
            IReadOnlyDictionary<string, Api.Shelby.Contracts.Event> events,
            BetStatus betStatus)
        {
            // The panel always follows the first leg's event; if that event was not supplied, the
            // panel gets a null event.
            events.TryGetValue(_shelbyBet.Selections.First().EventId, out var eventDetails);
            return new ShelbyTeamScoreInfoModel(eventDetails,
                teamLogoService,
                timeTickService,
                scoreInfoProvider,
                analyticContext,
                betStatus);
        }

        /// <summary>
        /// Splits combinations into pages of COMBINATIONS_PER_PAGE. With a page size of 10, 23
        /// combinations give pages of 10, 10 and 3. Each page is copied with ToArray before the
        /// list is cleared and reused. Null combinations yield no pages.
        /// </summary>
        private IEnumerable<IEnumerable<ICombinationsModel>> GetBetCombinations()
        {
            var combinationPage = new List<ICombinationsModel>();

            foreach (var c in _shelbyBet.Combinations ?? Array.Empty<Combination>())
            {
                combinationPage.Add(new ShelbyCombinationsModel(_shelbyBet.Selections, c, _shelbyBet.Currency));
                if (combinationPage.Count == MyBetsV2Constants.COMBINATIONS_PER_PAGE)
                {
                    yield return combinationPage.ToArray();
                    combinationPage.Clear();
                }
            }

            if (combinationPage.Any())
            {
                yield return combinationPage.ToArray();
            }
        }

        /// <summary>
        /// The leg number passed on is the leg's position in the bet's selection list, counted from
        /// 1.
        /// </summary>
        private ISelectionModel GetSelectionModel(Selection selection,
            IReadOnlyDictionary<string, Api.Shelby.Contracts.Event> events,
            ITeamLogoService teamLogoService,
            IMyBetsService myBetsService,
            ITimeTickService timeTickService,
            IScoreInfoProvider scoreInfoProvider,
            IAnalyticEventHandler analyticEventHandler,
            MyBetsAnalyticContext analyticContext,
            bool betHasBoost)
        {
            events.TryGetValue(selection.EventId, out var eventDetails);

            return new ShelbySelectionModel(selection,
                eventDetails,
                teamLogoService,
                myBetsService,
                timeTickService,
                scoreInfoProvider,
                analyticContext,
                analyticEventHandler,
                _shelbyBet.BetId,
                _shelbyBet.Type,
                _shelbyBet.Selections.IndexOf(selection) + 1,
                betHasBoost);
        }

        /// <summary>
        /// A dead heat is reported as Won; every other settlement status passes through unchanged.
        /// </summary>
        private BetStatus GetBetStatus(Reader reader) =>
            _shelbyBet.SettlementStatus.IsDeadHeat() ? BetStatus.Won : _shelbyBet.SettlementStatus;

        /// <summary>
        /// Only round robins count won combinations; other bet types, or null combinations, give 0.
        /// </summary>
        private int GetAmountOfWonCombinations()
        {
            return _shelbyBet.Type == BetType.RoundRobin
                ? _shelbyBet.Combinations?.Count(bo => bo.Status.IsWon()) ?? 0
                : 0;
        }

        /// <summary>
        /// The checks run in order: round robin, voided, dead heat, cashed out, then the enum name.
        /// A round robin shows how many combinations are no longer open out of the total. With null
        /// combinations, both counts are null and format as empty text.
        /// </summary>
        private string GetBetStatusTitle()
        {
            if (_shelbyBet.Type == BetType.RoundRobin)
            {
                var settledCombinations = _shelbyBet.Combinations?.Count(bo => !bo.Status.IsOpen());
                var totalCombinations = _shelbyBet.Combinations?.Count();
                return string.Format(Strings.Bet_Settled_Num, settledCombinations, totalCombinations);
            }

            if (_shelbyBet.SettlementStatus.IsVoided())
            {
                return Strings.Bet_Voided_Status;
            }

            if (_shelbyBet.SettlementStatus.IsDeadHeat())
            {
                return Strings.BetStatus_Won;
            }

            if (_shelbyBet.SettlementStatus.IsCashedOut())
            {
                return Strings.BetStatus_CashedOut;
            }

            return _shelbyBet.SettlementStatus.ToString();
        }

        /// <summary>
        /// A free-bet stake shows the bonus label instead of an amount.
        /// </summary>
        private string GetStakeAmount()
        {
            if (_shelbyBet.PlayerBonus?.Type == PlayerBonusType.FreeBet)
            {
                return Strings.Bet_Bonus;
            }

            return CurrencyFormatter.Format(_shelbyBet.Stake.GetValueOrDefault(), _shelbyBet.Currency, false);
        }

        /// <summary>
        /// For progressive parlays the title uses the largest tier size in the pay table and falls
        /// back to the bet's own count when there are no tiers. Bet types not matched here use the
        /// first leg's display name.
        /// </summary>
        private string GetBetTitle()
        {
            if (_shelbyBet.Type == BetType.RoundRobin)
            {
                return string.Format(Strings.Bet_Round_Robin, GetNumberOfSelections());
            }

            if (_shelbyBet.Type == BetType.Parlay )
            {
                return string.Format(Strings.Bet_Picks_Parlay, GetNumberOfSelections());
            }

            if (_shelbyBet.Type == BetType.YourBet )
            {
                return string.Format(Strings.Bet_Picks, GetNumberOfSelections());
            }

            if (_shelbyBet.Type == BetType.ProgressiveParlay )
            {
                var numberOfSelections = _shelbyBet.ProgressiveParlay?.Max(p => p.NumberOfSelections);
                return numberOfSelections != null ? 
                    string.Format(Strings.ProgressiveParlayTitle, numberOfSelections) : 
                    string.Format(Strings.ProgressiveParlayTitle, _shelbyBet.NumberOfSelections);
            }

            return _shelbyBet.Selections.First().SelectionDisplayName;
        }

        /// <summary>
        /// Returns the bet's own selection count only when it exceeds the largest progressive
        /// parlay tier. With tiers of 3, 4 and 5 and a 6-leg bet it returns "6"; a 5-leg bet gives
        /// null.
        /// </summary>
        private string GetBetObsoleteTitle()
        {
            if (_shelbyBet.Type == BetType.ProgressiveParlay)
            {
                var numberOfSelections = _shelbyBet.ProgressiveParlay?.Max(p => p.NumberOfSelections);
                if (numberOfSelections != null)
                {
                    if (_shelbyBet.NumberOfSelections > numberOfSelections)
                    {
                        return _shelbyBet.NumberOfSelections.ToString();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A leg that holds nested SGP selections counts as its nested legs. For example, one plain
        /// leg plus an SGP leg with 3 nested legs gives 1 + 3 = 4.
        /// </summary>
        private int GetNumberOfSelections()
        {
            int numberOfSelections = 0;

            foreach (var s in _shelbyBet.Selections)
            {
                if (s.NestedSGPSelections is { Length: > 0 })
                {
                    numberOfSelections += s.NestedSGPSelections.Length;
                }
                else
                {
                    numberOfSelections += 1;
                }
            }

            return numberOfSelections;
        }

        /// <summary>
        /// A single shows its market name; other bet types list all leg names separated by commas.
        /// </summary>
        private string GetBetTopDescription()
        {
            if (_shelbyBet.Type == BetType.Single)
            {
                return _shelbyBet.Selections.First().MarketDisplayName;
            }

            return string.Join(", ", _shelbyBet.Selections.Select(bo => bo.SelectionDisplayName));
        }

        private string GetSecondDescription()
        {
            if (_shelbyBet.Type != BetType.Single)
            {
                return null;
            }

            return _shelbyBet.Selections.First().MarketBlurb?.Text;
        }

        /// <summary>
        /// The dead-heat message comes first; after that, only a single shows its leg's issue, and
        /// other bet types show none.
        /// </summary>
        private string GetIssueForBet() =>
            this.IsDeadHeat() ? Strings.Bet_DeadHeat_Message :
            !this.IsSingleBet() ? null : _selections.First().Issue;

        /// <summary>
        /// When a boost was applied and the bonus amounts are positive, they replace Returns and
        /// PotentialReturns. Example: an open bet with stake 10, Returns 0 and PotentialReturns 25
        /// skips the paid branch and formats Bet_Wager_ToPay with 10 and 25.
        /// </summary>
        private string GetWager()
        {
            var stakeAmount = GetStakeAmount();

            var potentialWinnings = _shelbyBet.WasBoostApplied() && _shelbyBet.PlayerBonus?.WinningsAmount > 0 ? _shelbyBet.PlayerBonus.WinningsAmount.Value : _shelbyBet.Returns.GetValueOrDefault();
            var possibleWinnings = _shelbyBet.WasBoostApplied() && _shelbyBet.PlayerBonus?.MaxWinningAmount > 0 ? _shelbyBet.PlayerBonus.MaxWinningAmount.Value : _shelbyBet.PotentialReturns.GetValueOrDefault();

            // Any bet that is not lost and has positive returns shows the paid wording, switched
            // to returned for voids and to dead-heat wording for dead heats.
            if (!_shelbyBet.SettlementStatus.IsLost() && potentialWinnings > decimal.Zero)
            {
                var winningsAmountStringFormat = Strings.Bet_Wager_Paid;
                if (_shelbyBet.SettlementStatus.IsVoided())
                {
                    winningsAmountStringFormat = Strings.Bet_Wager_Returned;
                }
                else if (_shelbyBet.SettlementStatus.IsDeadHeat())
                {
                    winningsAmountStringFormat = Strings.Bet_Wager_Paid_DeadHeat;
                }

                var winningsAmount = CurrencyFormatter.Format(potentialWinnings, _shelbyBet.Currency, false);
                return string.Format(winningsAmountStringFormat, stakeAmount, winningsAmount);
            }

            if (_shelbyBet.SettlementStatus.IsOpen() && possibleWinnings > decimal.Zero)
            {
                var toPayAmount = CurrencyFormatter.Format(possibleWinnings, _shelbyBet.Currency, false);
                return string.Format(
                    _shelbyBet.Type == BetType.ProgressiveParlay ? 
                        Strings.Bet_Wager_ToPayUpTo : 
                        Strings.Bet_Wager_ToPay, 
                    stakeAmount, 
                    toPayAmount);
            }

            // Used when there are no positive returns or potential returns to show, including lost
            // bets: the text shows only the stake.
            return string.Format(Strings.Bet_Wager, stakeAmount);
        }

        private void UpdateIsLive()
        {
            // The bet is live when its score panel or any selection's own score panel is in
            // progress.
            var containsLiveSelections = TeamScoreInfoModel?.Status.Value == EventStatus.InProgress || 
                                         (Selections?.Any(selection => selection.TeamScoreModel?.Status.Value == EventStatus.InProgress) ?? false);
            // Status.Value is read directly, so the flag is a snapshot taken at construction and
            // after each event update, not a tracked selector.
            CashOutModel?.UpdateIsLive(containsLiveSelections);
        }

        private IPayTableModel GetPayTable()
        {
            // A pay table exists only when the bet carries progressive parlay tiers.
            if (!_shelbyBet.ProgressiveParlay.AnyAndNotNull())
            {
                return null;
            }

            return new ShelbyPayTableModel(_shelbyBet);
        }

        /// <summary>
        /// Opens the first leg's event and records the open in analytics; a bet without legs does
        /// nothing.
        /// </summary>
        public void OpenEventPage()
        {
            if (_shelbyBet.Selections.AnyAndNotNull())
            {
                var eventId = _shelbyBet.Selections.First().EventId;
                _myBetsService.OpenEvent(eventId);
                _analyticEventHandler.HandleEvent(_analyticContext.MyBetsOpenEvent(_shelbyBet.BetId, eventId));
            }
         }

        /// <summary>
        /// Each target takes the first update whose EventId matches its own, so the panel and any
        /// legs sharing an event all receive it. Null updates return before the live flag is
        /// refreshed. Exceptions are logged and reported to analytics, not rethrown.
        /// </summary>
        public void UpdateEvents(IEnumerable<EventBase> eventUpdates)
        {
            try
            {
                if (eventUpdates == null)
                    return;

                if (TeamScoreInfoModel != null)
                {
                    var eventToUpdate = eventUpdates.FirstOrDefault(e => e.EventId == TeamScoreInfoModel.EventId);
                    if (eventToUpdate != null)
                    {
                        TeamScoreInfoModel.UpdateEvent(eventToUpdate);
                    }
                }

                if (_selections.AnyAndNotNull())
                {
                    foreach (var betModelSelection in _selections)
                    {
                        var eventToUpdate = eventUpdates.FirstOrDefault(e => e.EventId == betModelSelection?.EventId);
                        if (eventToUpdate != null)
                        {
                            betModelSelection.UpdateEvent(eventToUpdate);
                        }
                    }
                }

                UpdateIsLive();
            }
            catch (Exception ex)
            {
                Log.Warning(nameof(UpdateEvents), ex);
                _analyticEventHandler.HandleEvent(_analyticContext.MyBetsEventUpdatesFailed(ex.Message, BetId));
            }
        }

        public void UpdateLegTrackingData(IEnumerable<PointsMetaDataUpdate> pointsMetaDataUpdates)
        {
            try
            {
                if (pointsMetaDataUpdates == null)
                    return;

                // Null entries are dropped first so the lookup below can read their fields.
                var pointsMetaData = pointsMetaDataUpdates.Where(p => p != null).ToArray();

                for (var i = 0; i < pointsMetaData.Length; i++)
                {
                    var pointsMetaDataUpdate = pointsMetaData[i];

                    // Each update goes to the first leg with the same event whose MarketId
                    // contains the update's market id; updates without TotalPoints are ignored.
                    var selection = _selections.FirstOrDefault(s =>
                        s.EventId == pointsMetaDataUpdate.EventId && s.MarketId.Contains(pointsMetaDataUpdate.MarketId));
                    if (selection != null)
                    {
                        if (pointsMetaDataUpdate.TotalPoints != null)
                        {
                            selection.UpdateLegTracking(pointsMetaDataUpdate);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Warning(nameof(UpdateLegTrackingData), ex);
                _analyticEventHandler.HandleEvent(_analyticContext.MyBetsLegTrackingUpdatesFailed(ex.Message, BetId));
            }
        }

        public void UpdateBet(Api.Shelby.Contracts.ShelbyBet shelbyBet, IEnumerable<EventBase> events)
        {
            try
            {
                // Event updates are applied even when no bet snapshot is supplied.
                UpdateEvents(events);

                if (shelbyBet == null)
                    return;

                // Legs are matched by SelectionId and get the new points data and settlement
                // status. Bet-level fields such as the titles and wager are not refreshed from the
                // new snapshot.
                foreach (var selection in shelbyBet.Selections)
                {
                    var selectionModel = _selections.FirstOrDefault(s => s.SelectionId == selection.SelectionId);
                    selectionModel?.UpdateLegTracking(selection.PointsMetaData);

                    if (selectionModel == null) continue;
                    selectionModel.UpdateBetStatus(selection.SettlementStatus);
                }
            }
            catch (Exception ex)
            {
                Log.Warning(nameof(UpdateBet), ex);
                _analyticEventHandler.HandleEvent(_analyticContext.MyBetsBetUpdateFailed(ex.Message, BetId));
            }
        }

        protected override void OnDispose(bool disposing)
        {
            // Cleanup happens only on explicit disposal. The cash-out model passed in through the
            // constructor is not disposed here.
            if (!disposing) return;

            TeamScoreInfoModel?.TryDispose();
            _selections?.ForEach(s => s.TryDispose());
        }
    }
}
