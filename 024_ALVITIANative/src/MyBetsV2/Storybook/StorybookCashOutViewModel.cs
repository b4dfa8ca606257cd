/*
 * Cash-out model for stories whose button title depends on CashOutButtonStatus and uses a fixed
 * $4.95 amount. The two message constants are public for callers, and this class does not assign
 * them to its own properties. InProgress is nullable and starts at false.
 */
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookCashOutViewModel : ICashOutViewModel
    {
        #region Constants

        public const string ThereWasAnErrorDuringCashOutPleaseTryAgain = "Your Cashout request was not successful. If you continue to receive this message please refresh the My Bets page and try again.";
        public const string TheOddsChangedDuringCashOutPleaseTryAgain = "The odds changed during cash out, please try again.";

        #endregion

        public ICommand PlaceCommand { get; set; }

        /// <summary>
        /// For example, Confirm gives "Confirm $4.95" and Suspended gives "Cash out Suspended". Any
        /// status other than the three listed gives a null title.
        /// </summary>
        public string Title => CashOutButtonStatus switch
        {
            CashOutButtonStatus.CashOut => "Cash out $4.95",
            CashOutButtonStatus.Confirm => "Confirm $4.95",
            CashOutButtonStatus.Suspended => "Cash out Suspended",
            _ => null
        };

        public string Message { get; set; }

        public string ErrorMessage { get; set; }

        public bool? InProgress { get; set; } = false;

        public CashOutButtonStatus CashOutButtonStatus { get; set; }
    }
}
