namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// Container of one single bet (or one same game parlay) on the slip.
    /// </summary>
    public class SlipSingleBetContainerViewModel : SlipBetContainerViewModel
    {
        public SlipSingleBetContainerViewModel(SlipSingleViewModel slipSingleViewModel)
        {
            SlipBetViewModel = slipSingleViewModel;
            ShouldShowBetshare = true;
        }

        /// <summary>
        /// A flash bet is a live quick bet on a fast market, placed from its own card.
        /// </summary>
        public bool IsFlashBet { get; set; }

        /// <summary>
        /// An alt line placed as shown: the shadowed main line is let go, so the pick on the slip
        /// is the one placed.
        /// </summary>
        public void SwitchToPostBetMainLineOutcomeReplacement()
        {
            GetSlipSingle().MainLineSelectedOutcome = null;
        }

        public void AcceptLineChange()
        {
            SlipBetViewModel.SlipLine?.AcceptLineChange();
            if (NewOffer?.SelectionsDictionary != null)
            {
                NewOffer.AcceptLineChanges();
            }
        }

        public SlipSingleViewModel GetSlipSingle()
        {
            return (SlipSingleViewModel)SlipBetViewModel;
        }

        public void AcceptOddsChange()
        {
            SlipBetViewModel.SlipOdds?.AcceptOddsChange();
            if (NewOffer?.SelectionsDictionary != null)
            {
                NewOffer.AcceptOddsChanges();
            }
        }
    }
}
