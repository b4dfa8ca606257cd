/*
 * Bet model for stories whose members are init-only, except BetsInfo, which can still be set after
 * construction. Each instance gets a fresh Guid string as BetId unless one is supplied. Its
 * default description, receipt id and sharing model match those set in DynamicScoreboardStories.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookBetViewModel : IBetViewModel
    {
        public string Description { get; init; } = "Placed: 2 Dec 2021, 8:36:38 pm";
        public string ReceiptId { get; init; } = "DK637622991434113819";
        public ISharingViewModel SharingViewModel { get; init; } = new StorybookSharingViewModel();
        public string BetId { get; init; } = Guid.NewGuid().ToString();
        public IBetInfoViewModel BetInfo { get; init; }
        public bool IsExpandable { get; init; }
        public bool IsConnected { get; init; }
       
        public IEnumerable<IBetInfoViewModel> BetsInfo { get; set; }
        
        public IBetCombinationsContainerViewModel BetCombinationsContainerViewModel { get; init; }
        
        public ICashOutViewModel CashOutViewModel { get; init; }
    }
}
