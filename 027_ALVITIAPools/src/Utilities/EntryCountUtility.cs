using System.Collections.Generic;
using System.Linq;
using ALVITIA.Pools.ViewModels;

namespace ALVITIA.Pools.Utilities
{
    /// <summary>
    /// Counts the entries a pick set makes: each event with more than one outcome picked boxes the
    /// entry, so the count is the product of the outcomes picked per event; an event with no pick
    /// adds nothing. The total is the count times the cost of one entry.
    /// </summary>
    public static class EntryCountUtility
    {
        public static double GetEntryTotalFromPickItemViewModels(List<OutcomeTeamPickViewModel> outcomeTeamPickViewModels, List<IndividualEventGridViewModel> individualEventGridViewModels, List<BracketOutcomeViewModel> bracketOutcomeViewModels, double entryCost, out int count)
        {
            count = GetEntryCountFromPickItemViewModels(outcomeTeamPickViewModels, individualEventGridViewModels, bracketOutcomeViewModels, outcomeTeamPickViewModels?.Count > 0, individualEventGridViewModels?.Count > 0);
            return count * entryCost;
        }

        public static int GetEntryCountFromPickItemViewModels(List<OutcomeTeamPickViewModel> outcomeTeamPickViewModels, List<IndividualEventGridViewModel> individualEventGridViewModels, List<BracketOutcomeViewModel> bracketOutcomeViewModels, bool hasOutcomeTeamPicks, bool hasIndividualEvents)
        {
            var picksPerEvent = new List<int>();
            if (hasOutcomeTeamPicks)
            {
                picksPerEvent.AddRange(outcomeTeamPickViewModels.Select(o => o.IsBothSelected ? 2 : (o.LeftOutcomeViewModel?.IsSelected == true || o.RightOutcomeViewModel?.IsSelected == true ? 1 : 0)));
            }

            if (hasIndividualEvents)
            {
                picksPerEvent.AddRange(individualEventGridViewModels.Select(g => g.SelectedOutcomes?.Count ?? 0));
            }

            if (bracketOutcomeViewModels != null)
            {
                picksPerEvent.AddRange(bracketOutcomeViewModels.Select(b => b.IsPicked ? 1 : 0));
            }

            var picked = picksPerEvent.Where(n => n > 0).ToList();
            return picked.Count == 0 ? 0 : picked.Aggregate(1, (product, n) => product * n);
        }
    }
}
