using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// The errors a bet placement can end in, each with the key the bookie (Kambi) and the wager
    /// service (enterprise) report it under, the title and text of its action-required card, and
    /// whether the user can act on it.
    /// </summary>
    public static class BetErrorStatusModels
    {
        public static readonly BetErrorStatusModel UnknownError = new BetErrorStatusModel("UNKNOWN_ERROR", "UnknownError", "Something went wrong", "We couldn't place this bet. Please try again.", true, true, false);
        public static readonly BetErrorStatusModel CommunicationError = new BetErrorStatusModel("COMMUNICATION_ERROR", "CommunicationError", "Connection problem", "We couldn't reach the server. Please try again.", true, true, false);
        public static readonly BetErrorStatusModel TokenNotValid = new BetErrorStatusModel("TOKEN_NOT_VALID", "TokenNotValid", "Session expired", "Please log in again to place this bet.", false, false, false);
        public static readonly BetErrorStatusModel CustomerNotLoggedIn = new BetErrorStatusModel("CUSTOMER_NOT_LOGGED_IN", "CustomerNotLoggedIn", "Not logged in", "Please log in to place this bet.", false, false, false);
        public static readonly BetErrorStatusModel OfferSuspended = new BetErrorStatusModel("OFFER_SUSPENDED", "OfferSuspended", "Offer suspended", "This selection is suspended right now.", false, false, true);
        public static readonly BetErrorStatusModel OfferClosed = new BetErrorStatusModel("OFFER_CLOSED", "OfferClosed", "Offer closed", "This selection is no longer available.", false, false, false);
        public static readonly BetErrorStatusModel OfferExpired = new BetErrorStatusModel("OFFER_EXPIRED", "OfferExpired", "Offer expired", "The new offer has expired.", false, false, false);
        public static readonly BetErrorStatusModel OddsChanged = new BetErrorStatusModel("ODDS_CHANGED", "OddsChanged", "Odds changed", "The odds of this bet have changed.", true, true, false);
        public static readonly BetErrorStatusModel LineChanged = new BetErrorStatusModel("LINE_CHANGED", "LineChanged", "Line changed", "The line of this bet has changed.", true, true, false);
        public static readonly BetErrorStatusModel NewAmount = new BetErrorStatusModel("NEW_AMOUNT", "NewAmount", "New amount offered", "A lower stake is offered for this bet.", true, true, false);
        public static readonly BetErrorStatusModel NewOfferSuspended = new BetErrorStatusModel("NEW_OFFER_SUSPENDED", "NewOfferSuspended", "Offer suspended", "The new offer is suspended right now.", false, false, true);
        public static readonly BetErrorStatusModel NewOfferClosed = new BetErrorStatusModel("NEW_OFFER_CLOSED", "NewOfferClosed", "Offer closed", "The new offer is no longer available.", false, false, false);
        public static readonly BetErrorStatusModel MaxWagerReached = new BetErrorStatusModel("MAX_WAGER_REACHED", "MaxWagerReached", "Maximum wager", "The stake is above the maximum wager for this bet.", true, true, false);
        public static readonly BetErrorStatusModel MaxWinningsExceeded = new BetErrorStatusModel("MAX_WINNINGS_EXCEEDED", "MaxWinningsExceeded", "Maximum winnings", "The payout is above the maximum winnings for this bet.", true, true, false);
        public static readonly BetErrorStatusModel MaxRepeatedBetsReached = new BetErrorStatusModel("MAX_REPEATED_BETS_REACHED", "MaxRepeatedBetsReached", "Bet already placed", "You've placed this bet the most times allowed.", false, false, false);
        public static readonly BetErrorStatusModel StakeTooLow = new BetErrorStatusModel("STAKE_TOO_LOW", "StakeTooLow", "Stake too low", "The stake is below the minimum wager.", true, true, false);
        public static readonly BetErrorStatusModel StakeTooHigh = new BetErrorStatusModel("STAKE_TOO_HIGH", "StakeTooHigh", "Stake too high", "The stake is above the maximum wager.", true, true, false);
        public static readonly BetErrorStatusModel BonusStakeTooLow = new BetErrorStatusModel("BONUS_STAKE_TOO_LOW", "BonusStakeTooLow", "Stake too low for bonus", "The stake is below the bonus minimum.", true, true, false);
        public static readonly BetErrorStatusModel BonusStakeTooHigh = new BetErrorStatusModel("BONUS_STAKE_TOO_HIGH", "BonusStakeTooHigh", "Stake too high for bonus", "The stake is above the bonus maximum.", true, true, false);
        public static readonly BetErrorStatusModel BonusRejected = new BetErrorStatusModel("BONUS_REJECTED", "BonusRejected", "Bonus not applied", "The bonus can't be used on this bet.", true, true, false);
        public static readonly BetErrorStatusModel QualifyingBetInvalid = new BetErrorStatusModel("QUALIFYING_BET_INVALID", "QualifyingBetInvalid", "Promotion not applied", "This bet doesn't qualify for the promotion.", true, true, false);
        public static readonly BetErrorStatusModel QualifyingBetInvalidStakeTooHigh = new BetErrorStatusModel("QUALIFYING_BET_INVALID_STAKE_TOO_HIGH", "QualifyingBetInvalidStakeTooHigh", "Promotion not applied", "The stake is above the promotion's maximum.", true, true, false);
        public static readonly BetErrorStatusModel EarlyWinInvalid = new BetErrorStatusModel("EARLY_WIN_INVALID", "EarlyWinInvalid", "Early win not applied", "This bet doesn't qualify for early win.", true, true, false);
        public static readonly BetErrorStatusModel EarlyWinInvalidStakeTooHigh = new BetErrorStatusModel("EARLY_WIN_INVALID_STAKE_TOO_HIGH", "EarlyWinInvalidStakeTooHigh", "Early win not applied", "The stake is above the early win maximum.", true, true, false);
        public static readonly BetErrorStatusModel CustomerLimitsError = new BetErrorStatusModel("CUSTOMER_LIMITS_ERROR", "CustomerLimitsError", "Limit reached", "This bet is over one of your limits.", false, false, false);
        public static readonly BetErrorStatusModel LimitReached = new BetErrorStatusModel("LIMIT_REACHED", "LimitReached", "Limit reached", "You've reached a wagering limit.", false, false, true);
        public static readonly BetErrorStatusModel InsufficientFunds = new BetErrorStatusModel("INSUFFICIENT_FUNDS", "InsufficientFunds", "Insufficient funds", "Your balance is below the stake.", false, true, false, isExperimentEnabled: true, experimentalIsActionable: false);
        public static readonly BetErrorStatusModel BetUnderReview = new BetErrorStatusModel("BET_UNDER_REVIEW", "BetUnderReview", "Bet under review", "Your bet is being reviewed.", false, false, false);
        public static readonly BetErrorStatusModel PBA = new BetErrorStatusModel("PBA", "PBA", "Part of your stake is approved", "Place the approved part, or ask for the rest.", true, true, false);
        public static readonly BetErrorStatusModel RepeatedSelectionsError = new BetErrorStatusModel("REPEATED_SELECTIONS", "RepeatedSelectionsError", "Repeated selections", "A selection appears more than once.", false, true, false);
        public static readonly BetErrorStatusModel PotentialReturnsCalculationError = new BetErrorStatusModel("POTENTIAL_RETURNS_ERROR", "PotentialReturnsCalculationError", "Payout unavailable", "We couldn't work out the payout. Please try again.", true, true, false);
        public static readonly BetErrorStatusModel IncorrectBonusConditionsError = new BetErrorStatusModel("INCORRECT_BONUS_CONDITIONS", "IncorrectBonusConditionsError", "Bonus not applied", "This bet doesn't meet the bonus conditions.", true, true, false);
        public static readonly BetErrorStatusModel MinNumberOfSelectionsForProgressiveParlay = new BetErrorStatusModel("PP_MIN_SELECTIONS", "MinNumberOfSelectionsForProgressiveParlay", "Too few picks", "A progressive parlay needs at least 3 picks.", false, true, false);
        public static readonly BetErrorStatusModel MaxNumberOfSelectionsForProgressiveParlay = new BetErrorStatusModel("PP_MAX_SELECTIONS", "MaxNumberOfSelectionsForProgressiveParlay", "Too many picks", "A progressive parlay takes at most 12 picks.", false, true, false);
        public static readonly BetErrorStatusModel InvalidSelectionForProgressiveParlay = new BetErrorStatusModel("PP_INVALID_SELECTION", "InvalidSelectionForProgressiveParlay", "Pick not eligible", "A pick can't be part of a progressive parlay.", false, true, false);
        public static readonly BetErrorStatusModel DefaultActionable = new BetErrorStatusModel("DEFAULT_ACTIONABLE", "DefaultActionable", "Something went wrong", "Please check the bet and try again.", true, true, false);

        private static readonly BetErrorStatusModel[] All = { UnknownError, CommunicationError, TokenNotValid, CustomerNotLoggedIn, OfferSuspended, OfferClosed, OfferExpired, OddsChanged, LineChanged, NewAmount, NewOfferSuspended, NewOfferClosed, MaxWagerReached, MaxWinningsExceeded, MaxRepeatedBetsReached, StakeTooLow, StakeTooHigh, BonusStakeTooLow, BonusStakeTooHigh, BonusRejected, QualifyingBetInvalid, QualifyingBetInvalidStakeTooHigh, EarlyWinInvalid, EarlyWinInvalidStakeTooHigh, CustomerLimitsError, LimitReached, InsufficientFunds, BetUnderReview, PBA, RepeatedSelectionsError, PotentialReturnsCalculationError, IncorrectBonusConditionsError, MinNumberOfSelectionsForProgressiveParlay, MaxNumberOfSelectionsForProgressiveParlay, InvalidSelectionForProgressiveParlay, DefaultActionable };

        /// <summary>
        /// The errors by the wager service's status code or decline reason.
        /// </summary>
        public static readonly Dictionary<string, BetErrorStatusModel> EnterpriseBetErrorStatuses =
            All.Where(error => error.EnterpriseKey != null).ToDictionary(error => error.EnterpriseKey);

        /// <summary>
        /// The errors by the bookie's error code.
        /// </summary>
        public static readonly Dictionary<string, BetErrorStatusModel> KambiBetErrorStatuses =
            All.Where(error => error.KambiKey != null).ToDictionary(error => error.KambiKey);
    }
}
