/*
 * Validates poker deep links. Only the Electric variant, compared ignoring case, is accepted, and
 * its query must carry exactly one of a tournament GUID or a round GUID. The result carries the
 * validity, an error message on failure and, on success, the lobby action to take.
 */
using ALVITIA.Poker.Tracking;
using System;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace ALVITIA.Poker.Models
{
    public class PokerGameVariantValidationArgs
    {
        public bool IsValid { get; set; }
        public string ErrorMessage { get; set; }
        public PokerLobbyAction Action { get; set; }
    }

    public static class PokerGameVariants
    {
        public const string Electric_Poker = "Electric";

        public static PokerGameVariantValidationArgs ValidatePokerDeepLink(string gameVariant, NameValueCollection queryParams)
        {
            if (string.IsNullOrEmpty(gameVariant))
            {
                return new PokerGameVariantValidationArgs { IsValid = false, ErrorMessage = "Missing Poker Game Variant" };
            }

            // electric launch rules
            if (gameVariant.ToLower().Equals(Electric_Poker.ToLower()))
            {
                return IsValidElectricPokerLink(queryParams);
            }

            // default case
            return new PokerGameVariantValidationArgs { IsValid = false, ErrorMessage = "Invalid Poker Game Variant" };
        }

        private static PokerGameVariantValidationArgs IsValidElectricPokerLink(NameValueCollection queryParams)
        {
            // Get returns null for a missing key and TryParse of null is false, so an absent
            // parameter counts as invalid, as does any text that is not a GUID.
            var isValidTournament = Guid.TryParse(queryParams.Get("tournamentID"), out _);
            var isValidRound = Guid.TryParse(queryParams.Get("roundId"), out _);
            if (isValidTournament && isValidRound) /* should never have both */
            {
                return new PokerGameVariantValidationArgs { IsValid = false, ErrorMessage = "Should not have both Tournament and Round ID" };
            }
            if (!isValidTournament && !isValidRound) /* should have at least one of the two*/
            {
                return new PokerGameVariantValidationArgs { IsValid = false, ErrorMessage = "Invalid Tournament or Round ID" };
            }

            // Observing applies only to round links and only for the exact lowercase text true. A
            // valid roundId with observing=true gives PokerObserveOrRebuy, while a tournament
            // link, or observing=True, gives PokerDirectLaunch.
            return new PokerGameVariantValidationArgs
            {
                IsValid = true,
                Action = isValidRound && queryParams.Get("observing") == "true" ? PokerLobbyAction.PokerObserveOrRebuy : PokerLobbyAction.PokerDirectLaunch,
            };
        }
    }
}
