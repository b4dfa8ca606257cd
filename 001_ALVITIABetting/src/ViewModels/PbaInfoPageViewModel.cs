/*
 * Offers two commands for the info page, one closing it through the bet slip navigator and one
 * opening customer service, both through the shared BettingApp instance.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class PbaInfoPageViewModel : BaseViewModel
    {
        public Command ClosePbaInfoPage { get; }
        public Command ContactCustomerService { get; }
        public PbaInfoPageViewModel()
        {
            // Both handlers ignore the command parameter.
            ClosePbaInfoPage = new Command(OnClosePbaInfoPage);
            ContactCustomerService = new Command(OnContactCustomerService);
        }
        
        private void OnClosePbaInfoPage(object obj)
        {
            BettingApp.Instance.BetSlipNavigator.ClosePbaInfo();
        }
        
        private void OnContactCustomerService(object obj)
        {
            BettingApp.Instance.ContactCustomerService();
        }
    }
}
