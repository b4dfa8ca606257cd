/*
 * Builds the bonus and boost display state for one bet: a label, old and new odds, disclaimer
 * texts and a boost type. The full constructor works out these values once from the bet and stores
 * them. If the bet has no bonus it sets only HasBoost and leaves the rest null. The observable
 * properties are Selectors over a Reader. Once the attached cash-out model reports success and an
 * initial type exists, they switch to cashed-out texts and types; otherwise they return the stored
 * initial values. The two navigation methods pass work to the my-bets service and then log an
 * analytics event.
 */
using System;
using System.Linq;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.CashOut;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Betting.Utilities;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
    using ALVITIA.Foundation.Core;
    public class ShelbyBetBoostModel : IBetBoostModel
    {
        /// <summary>
        /// Null only when the label-and-type constructor was used. Members that read it dereference
        /// with ! and so assume the full constructor.
        /// </summary>
        private readonly ShelbyBet? _shelbyBet;
        /// <summary>
        /// Optional. When null, IsCachedOutBoost is false for every read, so every selector keeps
        /// returning its initial value.
        /// </summary>
        private readonly CashOutModel? _cashOutModel;

        private readonly IMyBetsService _myBetsService;
        private readonly MyBetsAnalyticContext _analyticContext;
        private readonly IAnalyticEventHandler _analyticEventHandler;

        /// <summary>
        /// Set by both public constructors. It also gates the cash-out switch: a bet with no
        /// initial type never moves to cashed-out texts or types.
        /// </summary>
        private readonly BoostType? _initialType;
        private readonly string? _initialBoostDisclaimerText;
        private readonly string? _initialSuccessfulBonusUsageText;
        private readonly string? _initialBoostClickableDisclaimerText;
        /// <summary>
        /// Compared with Bonus.QualifyingBetType through string.Equals, which is an ordinal,
        /// case-sensitive match.
        /// </summary>
        private const string NoSweatType = "No Sweat";

        public IObservable<string?> BoostDisclaimerText { get; }
        public IObservable<string?> BoostClickableDisclaimerText { get; }

        public IObservable<string?> SuccessfulBonusUsageText { get; }
        public bool HasBoost { get; }
        public string? OldOdds { get; }
        public string? NewOdds { get; }
        public string? Label { get; }
        public IObservable<BoostType?> Type { get; }

        /// <summary>
        /// Both public constructors chain here first. The selector delegates read the fields only
        /// when evaluated, so they see values the constructors assign afterwards.
        /// </summary>
        private ShelbyBetBoostModel()
        {
            // The method group resolves to the Reader overload. That overload chooses cashed-out
            // text before falling back to the stored initial disclaimer.
            BoostDisclaimerText = new Selector<string?>(GetBoostDisclaimerText);
            // After a successful cash-out these two texts become empty strings, not null.
            SuccessfulBonusUsageText = new Selector<string?>(
                reader => IsCachedOutBoost(reader) ? string.Empty : _initialSuccessfulBonusUsageText);
            BoostClickableDisclaimerText = new Selector<string?>(
                reader => IsCachedOutBoost(reader) ? string.Empty : _initialBoostClickableDisclaimerText);
            Type = new Selector<BoostType?>(GetBoostType);
        }

        /// <summary>
        /// This is used for creating a fake round robin leg.
        /// We will construct from a single ShelbyBet, then replace the Amount, Odds, and pot typing information.
        /// During this process, we want to preserve the fact that the leg had a boost, but since the round robin
        /// leg isn't using a real bet and we are substituting in fake information, we provide the proper initial
        /// state here
        /// </summary>
        public ShelbyBetBoostModel(string? boostLabel, BoostType? boostType)
            : this()
        {
            // Only Label and the initial type are set. HasBoost stays false and the odds and
            // disclaimers stay null, and with no cash-out model Type always emits the given
            // boostType.
            Label = boostLabel;
            _initialType = boostType;
        }

        public ShelbyBetBoostModel(
            ShelbyBet shelbyBet,
            CashOutModel? cashOutModel,
            MyBetsAnalyticContext analyticContext,
            IAnalyticEventHandler analyticEventHandler,
            IMyBetsService myBetsService)
            : this()
        {
            _shelbyBet = shelbyBet;
            _cashOutModel = cashOutModel;
            _myBetsService = myBetsService;
            _analyticContext = analyticContext;
            _analyticEventHandler = analyticEventHandler;

            // Assigned before the early return because GetBoostDisclaimerText and
            // GetBoostClickableDisclaimerText read HasBoost.
            HasBoost = _shelbyBet.ContainsBoost();
            // Without a bonus the initial type stays null. IsCachedOutBoost then never holds, so
            // all observables emit null.
            if (!_shelbyBet.ContainsAnyBonus())
                return;

            // Must run after HasBoost is set. None of these getters read _initialType, which is
            // computed last.
            _initialBoostDisclaimerText = GetBoostDisclaimerText();
            _initialSuccessfulBonusUsageText = GetSuccessfulBonusUsageText();
            _initialBoostClickableDisclaimerText = GetBoostClickableDisclaimerText();
            OldOdds = GetOldOdds();
            NewOdds = GetNewOdds();
            Label = GetBoostLabel();
            _initialType = GetBoostType();
        }

        public void GoToBetBoostLadder()
        {
            // Only percentage boosts open the ladder; any other bet returns without a service call
            // or analytics event.
            if (!_shelbyBet!.ContainsPercentBoost())
                return;

            // A null current percentage is passed as 0, and the original percentage is passed
            // unchanged.
            _myBetsService.GoToBetBoostLadder(_shelbyBet.PlayerBonus.BonusId,
                _shelbyBet.PlayerBonus.BoostPercentage.GetValueOrDefault(), _shelbyBet.PlayerBonus.OriginalBoostPercentage);
            _analyticEventHandler.HandleEvent(_analyticContext.MyBetsOpenBoostLadder);
        }

        public void OpenBetBoostMoreInfo()
        {
            // Clickable text exists only for a parlay or YourBet that still has ineligible picks,
            // so the info page and its analytics event fire only then.
            if (!string.IsNullOrEmpty(_initialBoostClickableDisclaimerText))
            {
                _myBetsService.OpenBetBoostMoreInfo();
                _analyticEventHandler.HandleEvent(_analyticContext.MyBetsOpenBoostMoreInfo);
            }
        }

        /// <summary>
        /// Early win takes precedence over qualifying bet; any other boost on a successfully
        /// cashed-out bet maps to CachedOutTraditional.
        /// </summary>
        private BoostType? GetBoostType(Reader reader)
        {
            if (IsCachedOutBoost(reader))
            {
                if (_shelbyBet!.ContainsEarlyWin())
                    return BoostType.CachedOutEarlyWin;
                if (_shelbyBet.ContainsQualifyingBet())
                    return BoostType.CachedOutQualifyingBet;
                return BoostType.CachedOutTraditional;
            }

            return _initialType;
        }

        private string? GetBoostDisclaimerText(Reader reader)
        {
            if (IsCachedOutBoost(reader))
            {
                if (_shelbyBet!.ContainsEarlyWin())
                    return Strings.BetEarlyWinBoostCashedOutDisclaimerText;
                // The qualifying bet type is inserted into the cash-out template.
                if (_shelbyBet.ContainsQualifyingBet())
                    return string.Format(Strings.BetQualifyingCashoutDisclaimerText, _shelbyBet.Bonus!.QualifyingBetType);
                return Strings.BetBoostCashedOutDisclaimerText;
            }

            return _initialBoostDisclaimerText;
        }

        /// <summary>
        /// Returns the learn-more text for a boosted parlay or YourBet that is neither cashed out
        /// nor voided and has at least one leg outside the boost. For example, 4 selections with 3
        /// boosted, unvoided legs gives 3 &lt; 4 and returns the text.
        /// </summary>
        private string? GetBoostClickableDisclaimerText()
        {
            if (_shelbyBet!.Type == BetType.RoundRobin || !HasBoost)
                return null;
            //when the bet is cashed out or voided, we don't care about ineligible pick calculation
            if (!_shelbyBet.SettlementStatus.IsCashedOut() && !_shelbyBet.SettlementStatus.IsVoided())
            {
                //ineligible picks are not applicable for singles or round robin
                if (_shelbyBet.Type == BetType.Parlay || _shelbyBet.Type == BetType.YourBet)
                {
                    if (_shelbyBet.Selections != null)
                    {
                        // A leg counts as eligible only if IsInBetBoost is exactly true, so null
                        // counts as ineligible, and only if the leg is not voided.
                        int eligibleSelectionCount = _shelbyBet.Selections.Count(s
                            => s.IsInBetBoost == true && !s.SettlementStatus.IsVoided());
                        if (eligibleSelectionCount < _shelbyBet.Selections.Length)
                        {
                            return Strings.MyBets_LearnMore;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The early-win and qualifying checks run before the round-robin and HasBoost guard. A
        /// round robin with either bonus therefore still gets disclaimer text.
        /// </summary>
        private string? GetBoostDisclaimerText()
        {
            if (_shelbyBet!.ContainsEarlyWin())
            {
                return GetBoostDisclaimerTextForEarlyWin();
            }

            if (_shelbyBet.ContainsQualifyingBet())
            {
                return GetBoostDisclaimerTextForQualifying();
            }

            if (_shelbyBet.Type == BetType.RoundRobin || !HasBoost)
                return null;

            return GetBoostDisclaimerTextForBoosts();
        }

        private string? GetSuccessfulBonusUsageText()
        {
            // Applies only to a lost qualifying bet whose type is exactly the No Sweat string.
            if (_shelbyBet!.ContainsQualifyingBet()
                && _shelbyBet.SettlementStatus.IsLost()
                && string.Equals(_shelbyBet.Bonus!.QualifyingBetType, NoSweatType))
            {
                return Strings.BetQualifyingNoSweatLostDisclaimerText;
            }

            return null;
        }

        private string? GetBoostDisclaimerTextForBoosts()
        {
            // A null or zero percentage is treated as a fixed boost.
            bool isPercentageBoost = _shelbyBet!.PlayerBonus.BoostPercentage.GetValueOrDefault() != 0;
            if (_shelbyBet.SettlementStatus.IsCashedOut())
            {
                return Strings.BetBoostCashedOutDisclaimerText;
            }

            if (_shelbyBet.SettlementStatus.IsVoided())
            {
                if (!isPercentageBoost)
                {
                    return Strings.BetBoostVoidedDisclaimerText;
                }

                return Strings.BetBoostVoidedSelectionDisclaimerText;
            }

            // For a percentage boost, the checks below are reached only while the bet is neither
            // cashed out nor voided.
            if (_shelbyBet.Type == BetType.Parlay || _shelbyBet.Type == BetType.YourBet)
            {
                if (!isPercentageBoost)
                {
                    return Strings.BetBoostVoidedDisclaimerText;
                }

                if (_shelbyBet.Selections != null)
                {
                    // A voided boosted leg takes precedence over the ineligible-picks count.
                    if (_shelbyBet.Selections.Any(s => s.IsInBetBoost == true && s.SettlementStatus.IsVoided()))
                    {
                        return Strings.BetBoostVoidedSelectionDisclaimerText;
                    }

                    var eligibleSelectionCount = _shelbyBet.Selections.Count(s
                        => s.IsInBetBoost == true && !s.SettlementStatus.IsVoided());
                    // For example, 5 selections with 3 eligible returns the ineligible-picks label
                    // formatted with 3.
                    if (eligibleSelectionCount < _shelbyBet.Selections.Length)
                    {
                        return string.Format(Strings.IneligiblePicksLabel, eligibleSelectionCount);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// A qualifying bet gets text only when cashed out or voided; every other status returns
        /// null.
        /// </summary>
        private string? GetBoostDisclaimerTextForQualifying()
        {
            if (_shelbyBet!.SettlementStatus.IsCashedOut())
            {
                return string.Format(Strings.BetQualifyingCashoutDisclaimerText,
                    _shelbyBet.Bonus!.QualifyingBetType);
            }

            if (_shelbyBet.SettlementStatus.IsVoided())
            {
                return string.Format(Strings.BetQualifyingVoidedDisclaimerText,
                    _shelbyBet.Bonus!.QualifyingBetType);
            }

            return null;
        }

        private string? GetBoostDisclaimerTextForEarlyWin()
        {
            if (_shelbyBet!.SettlementStatus.IsCashedOut())
            {
                return Strings.BetEarlyWinBoostCashedOutDisclaimerText;
            }

            if (_shelbyBet.SettlementStatus.IsVoided())
            {
                return Strings.BetEarlyWinBoostVoidedDisclaimerText;
            }

            //Show disclaimer for lost bets with individually earned token selections
            if (_shelbyBet.SettlementStatus == BetStatus.Lost)
            {
                if (_shelbyBet.Selections.Any(selection => !selection.IsEarlyWinSettled))
                    return Strings.BetEarlyWinBoostNotAppliedDisclaimerText;
            }

            //For "In Progress" bets, don't show "won" disclaimer text till bet is won
            if (_shelbyBet.SettlementStatus == BetStatus.InProgress)
            {
                return Strings.BetEarlyWinBoostNotAppliedDisclaimerText;
            }

            return null;
        }

        /// <summary>
        /// Without a boost, or for round robins, the old odds stay null; a null DisplayOdds also
        /// yields null.
        /// </summary>
        private string? GetOldOdds()
        {
            //round robins handled elsewhere
            if (_shelbyBet!.Type == BetType.RoundRobin || !_shelbyBet.ContainsBoost())
                return null;

            return _shelbyBet.DisplayOdds?.ToUpper();
        }

        private string? GetNewOdds()
        {
            //round robins handled elsewhere
            if (_shelbyBet!.Type == BetType.RoundRobin || !_shelbyBet.ContainsBoost())
                return null;

            // Taken from the player bonus, unlike the old odds, which come from the bet itself.
            return _shelbyBet.PlayerBonus.BoostedDisplayOdds?.ToUpper();
        }

        /// <summary>
        /// The label follows this precedence: free bet, then boost (fixed before percentage), then
        /// early win, then qualifying bet.
        /// </summary>
        private string? GetBoostLabel()
        {
            if (_shelbyBet!.ContainsFreeBet())
            {
                // The free-bet amount is the bonus amount when it is above zero, otherwise the
                // stake, otherwise 0. For example, a bonus amount of 0 and a stake of 10 formats
                // 10.
                decimal amount = _shelbyBet.PlayerBonus.Amount is { } playerBonusAmount and > 0
                    ? playerBonusAmount
                    : _shelbyBet.Stake ?? 0;
                return string.Format(Strings.MyBets_BonusBet_Label,
                    CurrencyFormatter.Format(amount, _shelbyBet.Currency));
            }

            if (_shelbyBet.ContainsBoost())
            {
                if (_shelbyBet.ContainsFixedBoost())
                {
                    return Strings.MyBets_OddsBoost_Label;
                }

                if (_shelbyBet.ContainsPercentBoost())
                {
                    int boostPercentage = _shelbyBet.PlayerBonus.BoostPercentage.GetValueOrDefault();
                    // Singles get the profit-boost label; every other bet type gets the
                    // parlay-boost label, both with the percentage.
                    return _shelbyBet.Type == BetType.Single
                        ? string.Format(Strings.MyBets_ProfitBoost_Label, boostPercentage)
                        : string.Format(Strings.MyBets_ParlayBoost_Label, boostPercentage);
                }
            }

            if (_shelbyBet.ContainsEarlyWin())
            {
                decimal? tokenAmount = _shelbyBet.PlayerBonus.EarlyWinToken;
                // The token is passed as the format argument in both branches; the plain template
                // simply need not use it.
                return string.Format(tokenAmount is not null
                    ? Strings.MyBets_EarlyWin_With_Points_Label
                    : Strings.MyBets_EarlyWin_Label, _shelbyBet.PlayerBonus.EarlyWinToken);
            }
            
            if (_shelbyBet.ContainsQualifyingBet())
            {
                return _shelbyBet.Bonus!.QualifyingBetType?.ToUpper();
            }

            return null;
        }

        /// <summary>
        /// Precedence matches GetBoostLabel except that early win is checked before a regular
        /// boost.
        /// </summary>
        private BoostType? GetBoostType()
        {
            if (_shelbyBet!.ContainsFreeBet())
            {
                return BoostType.FreeBet;
            }
            
            if (_shelbyBet.ContainsEarlyWin())
            {
                if (_shelbyBet.SettlementStatus.IsCashedOut())
                    return BoostType.CachedOutEarlyWin;
                
                // These are the statuses for which GetBoostDisclaimerTextForEarlyWin returns
                // voided or not-applied text.
                if (_shelbyBet.SettlementStatus.IsVoided() ||
                    _shelbyBet.SettlementStatus == BetStatus.InProgress ||
                    (_shelbyBet.SettlementStatus == BetStatus.Lost &&
                     _shelbyBet.Selections.Any(selection => !selection.IsEarlyWinSettled)))
                {
                    return BoostType.DidNotReceiveEarlyWin;
                }

                return BoostType.EarlyWin;
            }
            
            if (_shelbyBet.ContainsBoost())
            {
                if (_shelbyBet.SettlementStatus.IsCashedOut() ||
                    _shelbyBet.SettlementStatus.IsVoided())
                {
                    // Voided boosts map to the same cashed-out type as cashed-out ones.
                    return BoostType.CachedOutTraditional;
                }

                // A null BoostPercentage is read as 0, so it yields FixedBoost here, matching
                // GetBoostDisclaimerTextForBoosts, which treats null as a fixed boost.
                return _shelbyBet.PlayerBonus.BoostPercentage.GetValueOrDefault() != 0
                    ? BoostType.PercentageBoost
                    : BoostType.FixedBoost;
            }

            if (_shelbyBet.ContainsQualifyingBet())
            {
                return GetBoostTypeForQualifyingBet();
            }

            return null;
        }

        private BoostType GetBoostTypeForQualifyingBet()
        {
            // Cashed out and voided qualifying bets share one type, while their disclaimer texts
            // differ.
            if (_shelbyBet!.SettlementStatus.IsCashedOut() ||
                _shelbyBet.SettlementStatus.IsVoided())
            {
                return BoostType.CachedOutQualifyingBet;
            }

            return BoostType.QualifyingBet;
        }

        private bool IsCachedOutBoost(Reader reader)
        {
            // All three must hold: a cash-out model is attached, its state read through the reader
            // is Success, and the bet had an initial boost type.
            return _cashOutModel != null
                   && reader.Read(_cashOutModel.State) == CashOutModel.CashOutState.Success
                   && _initialType.HasValue;
        }
    }
}
