/*
 * Pay table header for stories. It formats the pick count, settled ratio and old pick count into
 * strings at construction and keeps the outcomes list and issue as passed.
 */
using System.Collections.Generic;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookPayTableViewModel : IPayTableViewModel
    {
        public StorybookPayTableViewModel(
            int picksCount,
            int settledCount,
            int settledTotalCount,
            IList<IPayTableOutcomeViewModel> outcomes,
            int pickCountOldValue = 0,
            string issue = null)
        {
            // Zero, the default, gives an empty string and 5 gives "5". Likewise, picksCount 4
            // gives "4 PICK PROGRESSIVE PARLAY", and settled 2 of 4 gives "2/4 SETTLED".
            PicksCountOldText = pickCountOldValue == 0 ? "" : pickCountOldValue.ToString();
            Title = $"{picksCount} PICK PROGRESSIVE PARLAY";
            SettledText = $"{settledCount}/{settledTotalCount} SETTLED";
            Issue = issue;
            Outcomes = outcomes;
        }

        public string PicksCountOldText { get; }
        public string Title { get; }
        public string SettledText { get; }
        public string Issue { get; }
        public IEnumerable<IPayTableOutcomeViewModel> Outcomes { get; }
    }
}
