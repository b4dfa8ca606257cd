/*
 * Extension methods that classify a ShelbyBet by its bonus type and its nested same-game
 * selections, and check that the bet has the data needed to show it. The Contains checks read
 * PlayerBonus.Type, except the qualifying-bet check, which reads Bonus.Type. Each of them returns
 * false for a null bet or a null bonus. GetValidationError runs an ordered list of checks and
 * returns the first failure. IsValid simply tests that result for null, so both methods take the
 * same events lookup keyed by event id.
 */
using System;
using System.Linq;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.MyBetsV2.Models;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using JetBrains.Annotations;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2
{
    [PublicAPI]
    public static class ShelbyBetExtension
    {
        public static bool IsSGPx(this ShelbyBet shelbyBet)
        {
            // The == true comparison turns a null Selections list into false instead of a null
            // result.
            return shelbyBet.Selections?.Any(x => x.NestedSGPSelections.AnyAndNotNull()) == true;
        }
        
        public static bool IsValid(this ShelbyBet shelbyBet, System.Collections.Generic.IReadOnlyDictionary<string, Event> events)
        {
            return shelbyBet.GetValidationError(events) == null;
        }
        
        public static bool WasBoostApplied(this ShelbyBet shelbyBet)
        {
            // A fixed boost counts as applied on its own. A percent boost counts only when
            // BoostPercentage is above zero, so a percentage of 0 returns false, and so does a
            // null PlayerBonus, because null > 0 is false.
            if (shelbyBet.ContainsFixedBoost())
            {
                return true;
            }

            if (shelbyBet.ContainsPercentBoost())
            {
                return shelbyBet.PlayerBonus?.BoostPercentage > 0;
            }

            return false;
        }
        
        public static bool ContainsAnyBonus(this ShelbyBet shelbyBet)
        {
            return shelbyBet.ContainsBoost()
                || shelbyBet.ContainsEarlyWin()
                || shelbyBet.ContainsFreeBet()
                || shelbyBet.ContainsQualifyingBet();
        }
        
        public static bool ContainsBoost(this ShelbyBet shelbyBet)
        {
            return shelbyBet.ContainsFixedBoost() || shelbyBet.ContainsPercentBoost();
        }
        
        public static bool ContainsPercentBoost(this ShelbyBet shelbyBet)
        {
            var bonusType = shelbyBet?.PlayerBonus?.Type;
            // The is-or pattern binds tighter than &&, so this reads as HasValue and (Boost or
            // BoostSgp).
            return bonusType.HasValue && bonusType.Value is PlayerBonusType.Boost or PlayerBonusType.BoostSgp;
        }

        public static bool ContainsFixedBoost(this ShelbyBet shelbyBet)
        {
            var bonusType = shelbyBet?.PlayerBonus?.Type;
            return bonusType.HasValue && bonusType.Value is PlayerBonusType.FixedSgpBoost or PlayerBonusType.FixedNonSgpBoost;
        }
        
        public static bool ContainsEarlyWin(this ShelbyBet shelbyBet)
        {
            var bonusType = shelbyBet?.PlayerBonus?.Type;
            return bonusType.HasValue && bonusType.Value == PlayerBonusType.EarlyWin;
        }
        
        public static bool ContainsFreeBet(this ShelbyBet shelbyBet)
        {
            var bonusType = shelbyBet?.PlayerBonus?.Type;
            return bonusType.HasValue && bonusType.Value == PlayerBonusType.FreeBet;
        }
        
        public static bool ContainsQualifyingBet(this ShelbyBet shelbyBet)
        {
            var bonusType = shelbyBet?.Bonus?.Type;
            return bonusType.HasValue && bonusType.Value == PlayerBonusType.QualifyingBet;
        }

        /// <summary>
        /// Returns null when the bet passes every check. The order matters because later checks
        /// rely on earlier ones: First() below is reached only after Selections is known to be
        /// non-empty, and events is dereferenced only once selections exist.
        /// </summary>
        public static ValidationError? GetValidationError(this ShelbyBet shelbyBet, System.Collections.Generic.IReadOnlyDictionary<string, Event> events)
        {
            if (string.IsNullOrEmpty(shelbyBet.BetId))
            {
                return new ValidationError(ValidationErrorType.NoBetId);
            }

            if (string.IsNullOrEmpty(shelbyBet.ReceiptId))
            {
                return new ValidationError(ValidationErrorType.NoReceiptId);
            }

            if (shelbyBet.Type == BetType.Unknown)
            {
                return new ValidationError(ValidationErrorType.UnknownBetType);
            }

            if (shelbyBet.SettlementStatus == BetInfo.BetStatus.Unknown)
            {
                return new ValidationError(ValidationErrorType.UnknownBetStatus);
            }

            if (shelbyBet.Selections?.Any() != true)
            {
                return new ValidationError(ValidationErrorType.NoSelections);
            }

            // Example: selections with event ids a, b and c, checked against a lookup that holds
            // only a, give the detail text "Missing events - b,c". An id repeated across
            // selections is listed once per selection.
            if (shelbyBet.Selections.Any(s => !events.ContainsKey(s.EventId)))
            {
                var missingEvents = shelbyBet.Selections
                    .Where(s => !events.ContainsKey(s.EventId))
                    .Select(s => s.EventId)
                    .ToArray();

                return new ValidationError(ValidationErrorType.MissingEvents, "Missing events - " + string.Join(",", missingEvents));
            }

            // For a single bet, only the first selection's display name is checked, and a
            // whitespace-only name counts as missing.
            if (shelbyBet.Type == BetType.Single && string.IsNullOrWhiteSpace(shelbyBet.Selections.First().SelectionDisplayName))
            {
                return new ValidationError(ValidationErrorType.NoSingleBetDisplayName);
            }
            
            if (shelbyBet.Type == BetType.RoundRobin && shelbyBet.Combinations?.Any() != true)
            {
                return new ValidationError(ValidationErrorType.NoCombinations);
            }

            return null;
        }
    }
}
