/*
 * Turns the state of a cash-out workflow into the properties a cash-out button needs. Every
 * property reads the workflow's State selector through Read when it is evaluated and maps the
 * current CashOutState to a command, a title, a message or a button status. Available, Warning and
 * Error all look like a fresh cash-out button, so a failed attempt can start over. InProgress and
 * Success show no title and no command.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using System.Windows.Input;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class DynamicStorybookCashOutViewModel : BaseViewModel, ICashOutViewModel
    {
        /// <summary>
        /// This is not null-checked. A null workflow fails on the first property read.
        /// </summary>
        private readonly ICashOutStorybookWorkFlow _cashOutStorybookWorkFlow;

        public DynamicStorybookCashOutViewModel(ICashOutStorybookWorkFlow cashOutStorybookWorkFlow)
        {
            _cashOutStorybookWorkFlow = cashOutStorybookWorkFlow;
        }

        /// <summary>
        /// Available, Warning and Error start over at Confirm, and Confirm runs the confirming
        /// command. InProgress, Success, Suspended and NotAvailable give a null command, so the
        /// button has nothing to run.
        /// </summary>
        public ICommand PlaceCommand =>
            Read(_cashOutStorybookWorkFlow.State) switch
            {
                var value
                    when value == CashOutState.Available => _cashOutStorybookWorkFlow.StartCashOutCommand,
                var value
                    when value == CashOutState.Confirm => _cashOutStorybookWorkFlow.ConfirmCashOutCommand,
                var value
                    when value == CashOutState.Warning => _cashOutStorybookWorkFlow.StartCashOutCommand,
                var value
                    when value == CashOutState.Error => _cashOutStorybookWorkFlow.StartCashOutCommand,
                _ => default(ICommand)
            };

        /// <summary>
        /// The amount is a fixed sample. NotAvailable, InProgress and Success give a null title.
        /// </summary>
        public string Title =>
            Read(_cashOutStorybookWorkFlow.State) switch
            {
                CashOutState.Available => "Cash out $4.95",
                CashOutState.Confirm => "Confirm $4.95",
                CashOutState.Suspended => "Cash out Suspended",
                CashOutState.NotAvailable => default(string),
                CashOutState.InProgress => default(string),
                CashOutState.Success => default(string),
                CashOutState.Warning => "Cash out $4.95",
                CashOutState.Error => "Cash out $4.95",
                _ => default(string),
            };

        /// <summary>
        /// This is non-null only in Warning. Every other state gives null.
        /// </summary>
        public string Message => Read(_cashOutStorybookWorkFlow.State) == CashOutState.Warning
            ? "The odds changed during cash out, please try again."
            : default;

        /// <summary>
        /// This is non-null only in Error, so at most one of Message and ErrorMessage is ever set.
        /// </summary>
        public string ErrorMessage => Read(_cashOutStorybookWorkFlow.State) == CashOutState.Error
            ? "There was an error during cash out, please try again."
            : default;

        /// <summary>
        /// This is declared nullable but is always true or false.
        /// </summary>
        public bool? InProgress => Read(_cashOutStorybookWorkFlow.State) == CashOutState.InProgress;

        /// <summary>
        /// Success shows NotAvailable because a finished cash-out can't be repeated. Any state not
        /// listed also falls back to NotAvailable.
        /// </summary>
        public CashOutButtonStatus CashOutButtonStatus =>
            Read(_cashOutStorybookWorkFlow.State) switch
            {
                var state when state == CashOutState.Available => CashOutButtonStatus.CashOut,
                var state when state == CashOutState.Confirm => CashOutButtonStatus.Confirm,
                var state when state == CashOutState.Suspended => CashOutButtonStatus.Suspended,
                var state when state == CashOutState.InProgress => CashOutButtonStatus.InProgress,
                var state when state == CashOutState.NotAvailable => CashOutButtonStatus.NotAvailable,
                var state when state == CashOutState.Success => CashOutButtonStatus.NotAvailable,
                var state when state == CashOutState.Warning => CashOutButtonStatus.CashOut,
                var state when state == CashOutState.Error => CashOutButtonStatus.CashOut,
                _ => CashOutButtonStatus.NotAvailable
            };
    }
}
