/*
 * Defines the cash-out states and a workflow that exposes start and confirm commands, with the
 * current state held in a Selector.
 */
using ALVITIA.Foundation.Core;
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    /// <summary>
    /// NotAvailable is 0, so an unset CashOutState reads as NotAvailable.
    /// </summary>
    public enum CashOutState
    {
        NotAvailable,
        Available,
        Suspended,
        Confirm,
        InProgress,
        Success,
        Warning,
        Error
    }

    public interface ICashOutStorybookWorkFlow
    {
        ICommand StartCashOutCommand { get; }
        ICommand ConfirmCashOutCommand { get; }
        Selector<CashOutState> State { get; }
    }
}
