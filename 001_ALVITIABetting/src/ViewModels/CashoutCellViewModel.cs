/*
 * Cash-out cell wrapper that only hands its bet view model to the base.
 */
namespace ALVITIA.Betting.ViewModels
{
    public class CashoutCellViewModel : BetViewModelWrapper
    {
        public CashoutCellViewModel(BetViewModel betViewModel) : base(betViewModel)
        {
        }
    }
}
