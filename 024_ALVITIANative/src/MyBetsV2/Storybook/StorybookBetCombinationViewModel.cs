/*
 * Builds a fake group of combinations for one page. ToPay is page times numberOfCombinations
 * formatted as dollars, and page + 1 combinations are created with indices from 1. For example,
 * numberOfCombinations 3 and page 2 give "$6.00" and three combinations titled "2", "4" and "6".
 */
using System.Collections.Generic;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    internal class StorybookBetCombinationViewModel : IBetCombinationsViewModel
    {
        public StorybookBetCombinationViewModel(int numberOfCombinations, int page)
        {
            ToPay = $"${page*numberOfCombinations}.00";
            List<ICombinationViewModel> combinations = new List<ICombinationViewModel>();
            for (int i = 1; i <= page + 1; i++)
            {
                combinations.Add(new StorybookCombinationViewModel(i, page));
            }
            Combinations = combinations;
        }

        public string ToPay { get; }
        public IEnumerable<ICombinationViewModel> Combinations { get;}
    }
}
