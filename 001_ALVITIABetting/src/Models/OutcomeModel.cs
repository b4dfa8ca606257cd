/*
 * Turns one betting selection from several feed shapes into a single mutable view model that holds
 * identity, odds in three text formats plus a numeric decimal value, line, labels and offer state.
 * Each constructor maps one source type and fills only the fields that source carries, leaving the
 * rest at their defaults. UpdateOutcomeModel and the two UpdateOdds overloads refresh an existing
 * instance in place. Multi-selection bets can override the true and display odds without touching
 * the base odds.
 */
using System;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Utilities;
using Outcome = ALVITIA.Native.Api.Bookie.Contracts.Outcome;
using UnboostedOutcome = ALVITIA.Native.Api.Bookie.Contracts.UnboostedOutcome;
using ContentCardSelection = ALVITIA.Native.Api.Widgets.Contracts.ContentCardSelection;
using PrePackDisplayOdds = ALVITIA.Betting.Api.SameGameParlay.PrePacks.PrePackDisplayOdds;

namespace ALVITIA.Betting.Models
{
    public class OutcomeModel
    {
        /// <summary>
        /// Values run in declaration order from PlusMinusLine = 0 to Unknown = 10, so inserting or
        /// reordering members before Unknown shifts every number after it.
        /// </summary>
        public enum LabelType
        {
            PlusMinusLine,
            OULine,
            OULineOrNone,
            OverUnderLabelLine,
            LabelLine,
            JustLabel,
            Participant,
            NoLabel,
            AtLeastOrLessThanLine,
            NoSign,
            Unknown,
            // Names the gaming screens use under another version: the first four are the kinds above,
            // the rest are added at the end so the values above keep their numbers.
            None = NoLabel, AtLeast = AtLeastOrLessThanLine, OverUnderLine = OULine, OverUnderLabel = OverUnderLabelLine,
            /// <summary>
            /// Counting continues past Unknown, so Odds is 11, Outcome is 12 and so on; the aliases
            /// on the line above add no new numbers.
            /// </summary>
            Odds = Unknown + 1, Outcome, OutcomeLabel, Simple, Plain, CriteriaName, Header, PriceAndDifferential, TwoRow,
            SupportLabels, TeamName, Position, Over, OVER, OverUnder, OverUnderFull, OverUnderAbbreviated, HardCodedYes,
            QuestionOutcome, CondensedWagerGraphicLabel, OVER_UNDER_NUMBER_LINE
        }
        
        /// <summary>
        /// Starts as an empty array, but the SportsDataSelection constructor and update set it to
        /// null when the source has no tags, so readers still need a null check.
        /// </summary>
        public string[] Tags
        {
            get;
            set;
        } = Array.Empty<string>();
        
        /// <summary>
        /// Takes price and open or suspended state from the combination outcome and all other
        /// fields from an existing model, giving that model repriced. Tags refers to the same array
        /// instance as the source model's.
        /// </summary>
        public OutcomeModel(CombinationOutcome outcome, OutcomeModel outcomeModel)
        {
            this.oddsAmerican = CreateAmericanOddsString(outcome.CurrentOddsAmerican);
            // A missing decimal price becomes 0, and that 0 is what CreateDecimalOddsString
            // formats.
            this.oddsDecimal = outcome.CurrentOddsDecimal ?? 0; 
            this.oddsDecimalString = OddsConverter.CreateDecimalOddsString(this.oddsDecimal);
            this.oddsFractional = outcome.CurrentOddsFractional;
            this.IsOfferSuspended = outcome.IsSuspended;
            this.IsOfferOpen = !outcome.NoLongerOpen;
            this.line = outcomeModel.line;
            this.label = outcomeModel.label;
            this.participant = outcomeModel.participant;
            this.CriterionName = outcomeModel.CriterionName;
            this.providerOfferId = outcomeModel.providerOfferId;
            this.providerOutcomeId = outcomeModel.providerOutcomeId;
            this.providerId = outcomeModel.providerId;
            this.IsBoosted = outcomeModel.IsBoosted;
            this.UnboostedOutcome = outcomeModel.UnboostedOutcome;
            this.Tags = outcomeModel.Tags;
        }

        /// <summary>
        /// Display strings come from the DisplayOdds keys "american", "decimal" and "fractional",
        /// and any absent key leaves its field null. Name fills both label and participant.
        /// </summary>
        public OutcomeModel(SportsDataSelection outcome, bool isOpen)
        {
            if (outcome.DisplayOdds.TryGetValue("american", out var oddsAmericanValue))
            {
                this.oddsAmerican = oddsAmericanValue;
            }
            if (outcome.DisplayOdds.TryGetValue("decimal", out var oddsDecimalStringValue))
            {
                this.oddsDecimalString = oddsDecimalStringValue;
            }
            if (outcome.DisplayOdds.TryGetValue("fractional", out var oddsFractionalValue))
            {
                this.oddsFractional = oddsFractionalValue;
            }
            this.oddsDecimal = (decimal) outcome.TrueOdds;
            // Suspended when the flag is set or the status text is exactly "Disabled"; string
            // Equals is case-sensitive.
            this.IsOfferSuspended = outcome.IsDisabled || outcome.Status.Equals("Disabled");
            this.IsOfferOpen = isOpen;
            this.line = (decimal?) outcome.Points;
            this.label = outcome.Name;
            this.participant = outcome.Name;
            // A null tag list yields false rather than throwing, because the null-conditional
            // result is compared with true.
            this.IsMain = outcome.Tags?.Contains("MainPointLine") == true;
            this.providerOutcomeId = outcome.Id;
            this.providerId = 2;
            this.providerOfferId = outcome.MarketId;
            this.Tags = outcome.Tags?.ToArray();
        }
        
        /// <summary>
        /// Without both display and true odds, only the id and provider are set, so IsOfferOpen
        /// stays false and oddsDecimal stays 0. With both, the one display string fills the
        /// American, decimal and fractional text alike.
        /// </summary>
        public OutcomeModel(Selection selection)
        {
            this.providerOutcomeId = selection.Id;
            this.providerId = 2;
            if (selection.DisplayOdds != null && selection.TrueOdds != null)
            {
                this.IsOfferOpen = true;
                this.oddsAmerican = selection.DisplayOdds;
                this.oddsDecimal = selection.TrueOdds.Value;
                this.oddsDecimalString = selection.DisplayOdds;
                this.oddsFractional = selection.DisplayOdds;
                this.line = selection.Points;
            }
        }

        /// <summary>
        /// Prices come only from the pre-pack display odds; the selection's own DisplayOdds is only
        /// checked for null. With no pre-pack odds, the price fields stay null and 0.
        /// IsSameGameParlay and IsOfferOpen are set only when both display and true odds exist.
        /// </summary>
        public OutcomeModel(SameGameParlayModel selection)
        {
            this.providerOutcomeId = selection.Id;
            this.providerId = 2;
            if (selection.DisplayOdds != null && selection.TrueOdds != null)
            {
                this.IsOfferOpen = true;
                this.IsOfferSuspended = selection.IsOfferSuspended;
                if (selection.PrePackInfo != null)
                {
                    this.PrePackInfo = selection.PrePackInfo;
                    if (selection.PrePackInfo?.DisplayOdds != null)
                    {
                        SetSameGameParlayPrePackOdds(selection.PrePackInfo.DisplayOdds);
                    }
                }

                this.IsSameGameParlay = true;
            }
        }

        /// <summary>
        /// No price is read here, so every odds field keeps its default while the offer is marked
        /// open unconditionally.
        /// </summary>
        public OutcomeModel(ContentCardSelection selection)
        {
            this.providerOutcomeId = selection.SelectionId;
            this.providerId = 2;
            this.IsOfferOpen = true;
            this.line = selection.Line;
            this.providerOfferId = selection.MarketId;
            this.participant = selection.Participant;
            // The override label wins; the plain selection label is used only when the override is null.
            this.label = selection.SelectionLabelOverride ?? selection.SelectionLabel;
        }
        
        public OutcomeModel(Outcome outcome, bool isOfferSuspended, bool isOfferOpen, int offerProviderId, bool isKnownBoosted = false)
        {
            this.providerOutcomeId = outcome.ProviderOutcomeId;
            var providerId = outcome.ProviderId;
            // A zero provider id falls back to the offer's provider: outcome 0 with offer 5 gives
            // 5, while outcome 3 keeps 3.
            this.providerId = providerId == 0 ? offerProviderId : providerId;
            this.providerOfferId = outcome.ProviderOfferId;
            this.oddsAmerican = CreateAmericanOddsString(outcome.OddsAmerican);
            this.oddsDecimal = outcome.OddsDecimal;
            this.oddsDecimalString = OddsConverter.CreateDecimalOddsString(this.oddsDecimal);
            this.oddsFractional = outcome.OddsFractional;
            this.line = outcome.Line;
            this.label = outcome.Label;
            this.IsHidden = outcome.Hidden;
            this.IsMain = outcome.IsMain;
            this.participant = outcome.Participant;
            this.IsOfferSuspended = isOfferSuspended;
            this.IsOfferOpen = isOfferOpen;
            this.CriterionName = outcome.CriterionName;
            // If the caller passes isKnownBoosted but the feed has no unboosted counterpart,
            // IsBoosted is true while UnboostedOutcome stays null.
            this.IsBoosted = outcome.UnboostedOutcome != null || isKnownBoosted;
            
            if (outcome.UnboostedOutcome != null)
            {
                // The nested unboosted model gets this outcome's suspended and open flags.
                this.UnboostedOutcome = new OutcomeModel(outcome.UnboostedOutcome, isOfferSuspended, isOfferOpen);
            }
            this.Tags = outcome.Tags;
        }

        /// <summary>
        /// Unlike the matching constructor, missing DisplayOdds keys keep their previous strings,
        /// the label comes from OutcomeType, the criterion from Category, and participant is left
        /// unchanged. The outcome id is replaced only on request.
        /// </summary>
        public void UpdateOutcomeModel(SportsDataSelection outcome, bool isOpen, bool shouldUpdateOutcomeId = false)
        {
            if (outcome.DisplayOdds.TryGetValue("american", out var oddsAmericanValue))
            {
                this.oddsAmerican = oddsAmericanValue;
            }

            if (outcome.DisplayOdds.TryGetValue("decimal", out var oddsDecimalStringValue))
            {
                this.oddsDecimalString = oddsDecimalStringValue;
            }

            if (outcome.DisplayOdds.TryGetValue("fractional", out var oddsFractionalValue))
            {
                this.oddsFractional = oddsFractionalValue;
            }

            this.oddsDecimal = (decimal) outcome.TrueOdds;
            this.IsOfferSuspended = outcome.IsDisabled || outcome.Status.Equals("Disabled");
            this.IsOfferOpen = isOpen;
            this.line = (decimal?) outcome.Points;
            this.label = outcome.OutcomeType;
            this.IsMain = outcome.Tags?.Contains(TagsConstants.OUTCOME_MAIN_LINE_TAG) == true;
            this.CriterionName = outcome.Category;
            this.providerId = 2;
            this.providerOfferId = outcome.MarketId;
            this.Tags = outcome.Tags?.ToArray();

            // providerOutcomeId is replaced only when this flag is set.
            if (shouldUpdateOutcomeId)
            {
                this.providerOutcomeId = outcome.Id;
            }
        }

        /// <summary>
        /// The decimal display string is rebuilt from the numeric value. American text is stored as
        /// given, without the minus-sign rewrite the constructors apply.
        /// </summary>
        public void UpdateOdds(decimal updatedDecimalOdds, string updatedAmericanOdds, string updatedFractionalOdds)
        {
            oddsAmerican = updatedAmericanOdds;
            oddsDecimal = updatedDecimalOdds;
            oddsDecimalString = OddsConverter.CreateDecimalOddsString(oddsDecimal);
            oddsFractional = updatedFractionalOdds;
        }
        
        /// <summary>
        /// One display string is copied into all three text formats, as in the Selection
        /// constructor; only oddsDecimal keeps the numeric true odds.
        /// </summary>
        public void UpdateOdds(string displayOdds, decimal trueOdds)
        {
            oddsAmerican = displayOdds;
            oddsDecimal = trueOdds;
            oddsDecimalString = displayOdds;
            oddsFractional = displayOdds;
        }
        
        /// <summary>
        /// Fills only identity, price and offer state; line, label, participant and tags stay
        /// unset.
        /// </summary>
        public OutcomeModel(UnboostedOutcome outcome, bool isOfferSuspended, bool isOfferOpen)
        {
            this.providerOutcomeId = outcome.ProviderOutcomeId;
            this.providerId = outcome.ProviderId;
            this.oddsAmerican = CreateAmericanOddsString(outcome.OddsAmerican);
            this.oddsDecimal = outcome.OddsDecimal;
            this.oddsDecimalString = OddsConverter.CreateDecimalOddsString(this.oddsDecimal);
            this.oddsFractional = outcome.OddsFractional;
            this.IsOfferSuspended = isOfferSuspended;
            this.IsOfferOpen = isOfferOpen;
            
        }
        
        public string providerOutcomeId
        {
            get;
            set;
        }
        
        public int providerId
        {
            get;
            set;
        }
        
        public string providerOfferId
        {
            get;
            set;
        }
        
        public string label
        {
            get;
            set;
        }
        
        public string oddsAmerican
        {
            get;
            set;
        }
        
        public decimal oddsDecimal
        {
            get;
            set;
        }
        
        public string oddsDecimalString
        {
            get;
            set;
        }
        
        public string oddsFractional
        {
            get;
            set;
        }
        
        public decimal? line
        {
            get;
            set;
        }
        
        public string participant
        {
            get;
            set;
        }
        
        public string CriterionName
        {
            get;
            set;
        }
        
        public SameGameParlayPrePackInfo PrePackInfo
        {
            get;
            set;
        }

        public bool IsOfferSuspended
        {
            get;
            set;
        }
        
        public bool IsOfferOpen
        {
            get;
            set;
        }
        
        public bool IsHidden
        {
            get;
            set;
        }
        
        public bool IsBoosted
        {
            get;
            set;
        }
        
        public bool IsMain
        {
            get;
            set;
        }
        
        public bool IsSameGameParlay
        {
            get;
            set;
        }

        public OutcomeModel UnboostedOutcome
        {
            get;
            set;
        }

        decimal? _selectionTrueOdds = null;
        public decimal SelectionTrueOdds
        {
            get  {
                // With oddsDecimal 2.5 and no override this returns 2.5. After
                // UpdateSelectionOddsForMultiSelectionBets(null, 3.1m) it returns 3.1, while
                // oddsDecimal stays 2.5.
                return _selectionTrueOdds ?? oddsDecimal;
            }
            set {
                _selectionTrueOdds = value;
            }
        }
        
        string _selectionDisplayOdds = null;
        public string SelectionDisplayOdds
        {
            get  {
                // Without an override the label is recomputed on every read, so it follows later
                // odds updates.
                return _selectionDisplayOdds ?? OddsConverter.GetOddsLabel(this);
            }
            set {
                _selectionDisplayOdds = value;
            }
        }

        /// <summary>
        /// Null arguments leave the existing override in place, so this method can replace an
        /// override but never clear one.
        /// </summary>
        public void UpdateSelectionOddsForMultiSelectionBets(string displayOdds, decimal? trueOdds)
        {
            if (trueOdds != null)
            {
                _selectionTrueOdds = trueOdds;
            }

            if (displayOdds != null)
            {
                _selectionDisplayOdds = displayOdds;
            }
        }

        private static string CreateAmericanOddsString(string oddsAmerican)
        {
            // Swaps the ASCII hyphen for the Unicode minus sign U+2212, so "-110" becomes "−110";
            // positive odds and null pass through unchanged.
            return oddsAmerican?.Replace('-', '−');
        }
        
        public static string ReplaceHyphenMinusCharForAmericanOddsString(string oddsAmerican)
        {
            // Inverse of CreateAmericanOddsString: "−110" becomes "-110".
            return oddsAmerican?.Replace('−', '-');
        }
        
        public void SetSameGameParlayPrePackOdds(PrePackDisplayOdds odds)
        {
            oddsAmerican = odds.American;
            oddsDecimalString = odds.Decimal;
            oddsFractional = odds.Fractional;
            // Invariant culture reads "2.50" as 2.50 whatever the device culture; non-numeric text
            // throws FormatException.
            oddsDecimal = Convert.ToDecimal(odds.Decimal, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
