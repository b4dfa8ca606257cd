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
