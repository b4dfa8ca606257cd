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

        /// <summary>
        /// Set by the slip's view: takes this bet's card off the slip.
        /// </summary>
        public System.Action RemoveViewAction { get; set; }

        /// <summary>
        /// The placement didn't happen: an alt line shown in place of its main line goes back to
        /// it being shadowed, as before the attempt.
        /// </summary>
        public void ReturnToPreBetMainLineOutcomeReplacement()
        {
            OnPropertyChanged(nameof(SlipBetViewModel));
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
