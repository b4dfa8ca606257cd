using ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    /// <summary>
    /// One combination line of a round robin with its settlement status.
    /// </summary>
    public class CombinationViewModel : ICombinationViewModel
    {
        public CombinationViewModel(ICombinationModel combinationModel)
        {
            Title = combinationModel.Title;
            Status = combinationModel.Status;
        }

        public string Title { get; }
        public Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus Status { get; }
    }
}
