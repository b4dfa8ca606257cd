/*
 * Runs a scripted cash-out sequence for storybook pages. All three members read or write one
 * shared state that starts at Available. StartCashOutCommand moves it to Confirm.
 * ConfirmCashOutCommand moves it to InProgress, then steps through the given dynamic states, one
 * after each delay. Each time the State selector runs Select, it returns the current value, and
 * for six of the states it also broadcasts CashOutStateChangedEvent with the bet id.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class CashOutInProgressWorkFlow : ICashOutStorybookWorkFlow
    {
        public ICommand StartCashOutCommand { get; }
        public ICommand ConfirmCashOutCommand { get; }
        public Selector<CashOutState> State { get; }

        /// <summary>
        /// This is the only mutable state here. The commands and the local Select function all
        /// close over it.
        /// </summary>
        private readonly State<CashOutState> cashOutState = new State<CashOutState>(CashOutState.Available);

        public CashOutInProgressWorkFlow(string betId = "", int dynamicStateDelayInSeconds = 1,
        params CashOutState[] dynamicStates)
        {
            State = new Selector<CashOutState>(Select);
            StartCashOutCommand = new Command(StartCashOut);
            ConfirmCashOutCommand = new Command(async () => await ConfirmCashOut());

            CashOutState Select(Reader reader)
            {
                var result = reader.Read(cashOutState);

                switch (result)
                {
                    case CashOutState.Available:
                    case CashOutState.Confirm:
                    case CashOutState.InProgress:
                    case CashOutState.Success:
                    case CashOutState.Warning:
                    case CashOutState.Error:
                        // Suspended and NotAvailable fall to the default branch, so reading those
                        // states sends no message.
                        SafeMessagingCenter.Send<object, string>(this, DKGamingMessagingCenterKeys.CashOutStateChangedEvent.ToString(), betId);
                        break;
                    default:
                        break;
                }

                return result;
            }

            void StartCashOut()
            {
                cashOutState.Value = CashOutState.Confirm;
            }

            // With dynamicStates {Success} and a delay of 1, the state becomes InProgress at once
            // and Success about one second later. A call with no extra arguments gives an empty
            // array, so the state stays at InProgress; the null check covers an explicit null.
            async Task ConfirmCashOut()
            {
                cashOutState.Value = CashOutState.InProgress;

                if (dynamicStates != null)
                    foreach (var state in dynamicStates)
                    {
                        await Task.Delay(TimeSpan.FromSeconds(dynamicStateDelayInSeconds));
                        cashOutState.Value = state;
                    }
            }
        }
    }
}
