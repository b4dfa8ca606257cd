using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Betting.MyBetsV2.Models;
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Betting.MyBetsV2.ViewModels.Bets
{
    /// <summary>
    /// One row of the My Bets list, built from a bet model: the bet's own info, one info per leg,
    /// the combinations of a round robin, cash out and sharing.
    /// </summary>
    public class BetViewModel : BaseViewModel, IBetViewModel
    {
        private readonly IBetModel _betModel;

        public BetViewModel(IBetModel betModel)
        {
            _betModel = betModel;
            BetInfo = new BetInfoViewModel(betModel);
            BetsInfo = betModel.Selections?.Select(s => (IBetInfoViewModel)new BetInfoViewModel(betModel, s)).ToArray();
            if (betModel.Combinations != null && betModel.Combinations.Any())
            {
                BetCombinationsContainerViewModel = new BetCombinationsContainerViewModel(betModel.Combinations, betModel.BetId);
            }
            if (betModel.CashOutModel != null)
            {
                CashOutViewModel = new CashOutViewModel(betModel.CashOutModel);
            }
            if (betModel.ShareModel != null)
            {
                SharingViewModel = new SharingViewModel(betModel.ShareModel, betModel.Title);
            }
        }

        public IBetInfoViewModel BetInfo { get; }
        public bool IsExpandable => _betModel.IsExpandable;
        public string Description => _betModel.Description;
        public string ReceiptId => _betModel.ReceiptId;
        public IEnumerable<IBetInfoViewModel> BetsInfo { get; }
        public IBetCombinationsContainerViewModel BetCombinationsContainerViewModel { get; }
        public ICashOutViewModel CashOutViewModel { get; }
        public ISharingViewModel SharingViewModel { get; }
        public string BetId => _betModel.BetId;
    }

    public class SharingViewModel : ISharingViewModel
    {
        public SharingViewModel(IMyBetsShareModel shareModel, string betTitle)
        {
            ShareCommand = new Command(() => shareModel.Share(betTitle));
        }

        public ICommand ShareCommand { get; }
    }
}
