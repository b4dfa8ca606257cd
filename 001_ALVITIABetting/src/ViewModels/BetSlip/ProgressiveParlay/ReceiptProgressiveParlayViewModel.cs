/*
 * Receipt view model for a placed progressive parlay. It keeps the position flags, the bet name,
 * an "up to" odds text and the pick rows. While it is built, every given row's slip line is
 * switched into receipt mode.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay
{
    public class ReceiptProgressiveParlayViewModel : BaseViewModel, IDisposable
    {
        public ReceiptProgressiveParlayViewModel(
            bool isFirstPick,
            bool isLastPick,
            string betName,
            string displayOdds,
            List<ProgressiveParlayPickInfoViewModel> pickInfos)
        {
            IsFirstPick = isFirstPick;
            IsLastPick = isLastPick;
            BetName = betName;
            // The displayed odds are inserted into the localized ProgressiveParlay_UpTo format
            // string.
            Odds = string.Format(Strings.ProgressiveParlay_UpTo, displayOdds);
            foreach (ProgressiveParlayPickInfoViewModel progressiveParlayPickInfoViewModel in pickInfos)
            {
                // The row objects themselves are changed, so any other list holding the same
                // instances, such as the one from GetToReceiptPicks, sees receipt mode too.
                progressiveParlayPickInfoViewModel.SlipLine.IsReceipt = true;
            }
            // The list is stored as given, not copied.
            PickInfos = pickInfos;
        }

        public bool IsFirstPick { get; }
        public bool IsLastPick { get; }
        public string BetName { get; }
        public string Odds { get; }

        public List<ProgressiveParlayPickInfoViewModel> PickInfos { get; }
        
        public void Dispose()
        {
        }
    }
}
