/*
 * Post-processes a calculation response by setting IsMarketOpen on every selection in its three
 * selection lists. It first gathers every id that appears in any bet's mapped or not-mapped
 * selections. It then sets a selection true when that selection is flagged suspended or its id is
 * among those gathered.
 */
using System.Linq;
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Api.Wager.Util
{
    public class CalculateBetsUtil
    {
        public static void SetResponseSelectionClosedStatus(CalculateBetsResponse response)
        {
            // A null response is left alone. Bets, Selections and SelectionsForYourBet are
            // enumerated without null checks, so a null in any of them throws.
            if (response == null)
            {
                return;
            }

            // Flattens all bets' ids into one list and keeps duplicates. Example: mapped ids a and
            // b plus a not-mapped id c give [a, b, c], so selection c becomes true even when it is
            // not suspended.
            var suspendedIds = response.Bets.SelectMany(bet =>
                {
                    var selectionIds = bet.SelectionsMapped?.Select(b => b.Id).ToArray() ?? new string[0];
                    var selectionNotMappedIds = bet.SelectionsNotMapped?.Select(b => b.Id).ToArray() ?? new string[0];
                    return selectionIds.Concat(selectionNotMappedIds).ToArray();
                })
                .ToList();

            foreach (var selection in response.Selections)
            {
                selection.IsMarketOpen = selection.IsSuspended || suspendedIds.Contains(selection.Id);
            }

            foreach (var selection in response.SelectionsForYourBet)
            {
                selection.IsMarketOpen = selection.IsSuspended || suspendedIds.Contains(selection.Id);
            }

            // Only this list is null-checked before its loop.
            if (response.SelectionsForProgressiveParlay != null)
            {
                foreach (var selection in response.SelectionsForProgressiveParlay)
                {
                    selection.IsMarketOpen = selection.IsSuspended || suspendedIds.Contains(selection.Id);
                }
            }
        }
    }
}
