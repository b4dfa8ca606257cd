using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    /// <summary>
    /// A group of a round robin's combinations with what the group pays.
    /// </summary>
    public class BetCombinationsViewModel : IBetCombinationsViewModel
    {
        public BetCombinationsViewModel(ICombinationsModel combinationsModel)
        {
            ToPay = combinationsModel.ToPay;
            Combinations = combinationsModel.CombinationModels?.Select(c => new CombinationViewModel(c)).ToArray();
        }

        public string ToPay { get; }
        public IEnumerable<ICombinationViewModel> Combinations { get; }
    }
}
