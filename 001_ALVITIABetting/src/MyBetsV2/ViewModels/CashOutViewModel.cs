/*
 * Exposes a cash-out model's state to the UI as a button status, a title, messages and a command
 * chosen by the current state. A selector reads the model state and remembers the last value it
 * saw. Whenever the value differs, it broadcasts BetCashoutChanged with the bet id and the mapped
 * button status, so the message is sent as a side effect of reading the state.
 */
using System.Windows.Input;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;
using static ALVITIA.Betting.MyBetsV2.Models.CashOut.CashOutModel;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    public class CashOutViewModel : BaseViewModel, ICashOutViewModel
    {
        private readonly Models.CashOut.CashOutModel _model;
        private readonly Selector<CashOutState> _stateSelector;
        private CashOutState _lastCashOutState;
        /// <summary>
        /// A new Command is built on each read. Available and Error start a cash-out, Confirm
        /// confirms it, and any other state gives no command.
        /// </summary>
        public ICommand? PlaceCommand =>
            Read(_stateSelector) switch
            {
                CashOutState.Available => new Command(_model.StartCashout),
                CashOutState.Confirm => new Command(_model.ConfirmCashout),
                CashOutState.Error => new Command(_model.StartCashout),
                _ => null
            };

        public string Title => Read(_model.Title);
        /// <summary>
        /// In the Error state with a non-empty error message, the normal message is hidden, so only
        /// the error text shows.
        /// </summary>
        public string? Message => Read(_stateSelector) == CashOutState.Error && !string.IsNullOrEmpty(Read(_model.ErrorMessage)) ? null : Read(_model.Message);
        public string? ErrorMessage => Read(_model.ErrorMessage);
        public bool? InProgress => Read(_stateSelector) == CashOutState.InProgress;
        public CashOutButtonStatus CashOutButtonStatus => MapToButtonStatus(Read(_stateSelector));

        public CashOutViewModel(Models.CashOut.CashOutModel model)
        {
            _model = model;
            _stateSelector = new Selector<CashOutState>(r =>
            {
                var state = r.Read(_model.State);
                if (state != _lastCashOutState)
                {
                    var eventArgs = new CashOutStateChangedEventArgs(_model.BetId.Value, MapToButtonStatus(state));
                    SafeMessagingCenter.Send(this, DKGamingMessagingCenterKeys.BetCashoutChanged.ToString(), eventArgs);
                }
                
                _lastCashOutState = state;
                return state;
            });
        }

        private CashOutButtonStatus MapToButtonStatus(Models.CashOut.CashOutModel.CashOutState state)
        {
            switch (state)
            {
                case CashOutState.Available:
                    return CashOutButtonStatus.Available;
                case CashOutState.Confirm:
                    return CashOutButtonStatus.Confirm;
                case CashOutState.Suspended:
                    return CashOutButtonStatus.Suspended;
                case CashOutState.InProgress:
                    return CashOutButtonStatus.InProgress;
                case CashOutState.NotAvailable:
                case CashOutState.Success:
                    return CashOutButtonStatus.Hidden;
                // Error maps back to Available so the button stays usable for a retry, which
                // matches PlaceCommand starting the cash-out again.
                case CashOutState.Error:
                    return CashOutButtonStatus.Available;
                default:
                    return CashOutButtonStatus.Hidden;
            };
        }
    }
}
