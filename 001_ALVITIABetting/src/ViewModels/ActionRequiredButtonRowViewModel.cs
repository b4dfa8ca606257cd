using System;
using System.Collections.Generic;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Services;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// The buttons at the foot of an action-required card: the slip button that places the failed
    /// bet again (or carries the error's own action), and the button that takes the card away,
    /// leaving the bet on the slip.
    /// </summary>
    public class ActionRequiredButtonRowViewModel : BaseViewModel
    {
        private readonly SlipBetContainerViewModel _failedBetContainer;
        private readonly ISameGameParlayDataProcessingService _sameGameParlayDataProcessingService;
        private readonly SlipButtonViewModel.ActionType? _customBetSlipButtonActionType;
        private readonly Action<SlipButtonViewModel> _customBetSlipButtonUpdateAction;
        private readonly Action<bool> _onCardClosed;

        /// <summary>
        /// A retryable bet: the slip button places it again.
        /// </summary>
        public ActionRequiredButtonRowViewModel(bool canRetryImmediately, SlipBetContainerViewModel failedBetContainer,
            ISameGameParlayDataProcessingService sameGameParlayDataProcessingService, Action<bool> onCardClosed = null,
            BetBoost updatedBetBoost = null, bool isFullWidthSlipBtn = false)
        {
            _failedBetContainer = failedBetContainer;
            _sameGameParlayDataProcessingService = sameGameParlayDataProcessingService;
            _onCardClosed = onCardClosed;
            CanRetryImmediately = canRetryImmediately;
            UpdatedBetBoost = updatedBetBoost;
            IsFullWidthSlipButton = isFullWidthSlipBtn;
            SlipButton = CreateSlipButton(null);
            ActionRequiredButton = new ActionRequiredButtonViewModel(() => CloseCard(true), Strings.PlaceBet_ActionRequiredRemove, isFullWidthSlipBtn);
        }

        /// <summary>
        /// An error the user can't fix by placing again: the buttons carry the error's own actions
        /// where it names them.
        /// </summary>
        public ActionRequiredButtonRowViewModel(SlipBetContainerViewModel failedBetContainer,
            ISameGameParlayDataProcessingService sameGameParlayDataProcessingService,
            SlipButtonViewModel.ActionType? actionRequiredButtonActionType, SlipButtonViewModel.ActionType? customBetSlipButtonActionType,
            Action<SlipButtonViewModel> customBetSlipButtonUpdateAction, Action customSlipButtonTapAction)
        {
            _failedBetContainer = failedBetContainer;
            _sameGameParlayDataProcessingService = sameGameParlayDataProcessingService;
            _customBetSlipButtonActionType = customBetSlipButtonActionType;
            _customBetSlipButtonUpdateAction = customBetSlipButtonUpdateAction;
            ActionRequiredButtonActionType = actionRequiredButtonActionType;
            SlipButton = CreateSlipButton(customSlipButtonTapAction);
            ActionRequiredButton = new ActionRequiredButtonViewModel(() => CloseCard(true), Strings.PlaceBet_ActionRequiredRemove, false);
        }

        public bool CanRetryImmediately { get; }
        public bool IsFullWidthSlipButton { get; }
        public BetBoost UpdatedBetBoost { get; }
        public SlipButtonViewModel.ActionType? ActionRequiredButtonActionType { get; }

        public SlipButtonViewModel SlipButton { get; }

        public SlipButtonViewModel ActionRequiredButton { get; }

        public Command ConfirmButtonCommand => SlipButton?.ButtonCommand;

        /// <summary>
        /// Set by the card's view: takes the card off the screen (true leaves the bet on the slip).
        /// </summary>
        public EventHandler<bool> CloseCardAction { get; set; }

        /// <summary>
        /// Runs once the card has left the screen.
        /// </summary>
        public Action<bool> OnCardClosed => isLeavingInBetSlip => _onCardClosed?.Invoke(isLeavingInBetSlip);

        public void UpdatePlaceBetButtonState() => SlipButton?.UpdateButton?.Invoke();

        private void CloseCard(bool leaveInBetSlip)
        {
            CloseCardAction?.Invoke(this, leaveInBetSlip);
        }

        private SlipButtonViewModel CreateSlipButton(Action customTapAction)
        {
            var betSlipState = BettingApp.Instance.BetSlipState;
            SlipButtonViewModel button = null;
            button = new SlipButtonViewModel(
                () => CloseCard(false),
                // Accepting a change works the button out again (as the slip's own button does), so
                // accept-and-place places the bet at the accepted odds.
                () => { _failedBetContainer?.SlipBetViewModel?.SlipOdds?.AcceptOddsChange(); UpdateSlipButton(button); },
                (bets, slipButton) => betSlipState.PlaceBetsAction(bets, slipButton),
                () => CloseCard(true),
                () => UpdateSlipButton(button),
                () => { _failedBetContainer?.SlipBetViewModel?.SlipLine?.AcceptLineChange(); UpdateSlipButton(button); },
                true,
                onButtonPressed: customTapAction);
            // The button shows its bet's state from the start.
            UpdateSlipButton(button);
            return button;
        }

        /// <summary>
        /// The button is worked out as for the whole slip, but for the failed bet alone; an error
        /// with its own button look applies it last.
        /// </summary>
        private void UpdateSlipButton(SlipButtonViewModel button)
        {
            if (button == null)
            {
                return;
            }

            if (_customBetSlipButtonUpdateAction != null)
            {
                _customBetSlipButtonUpdateAction(button);
                return;
            }

            var single = _failedBetContainer as SlipSingleBetContainerViewModel;
            BetSlipStateUtil.UpdateSlipButton(button,
                single == null ? new List<SlipSingleBetContainerViewModel>() : new List<SlipSingleBetContainerViewModel> { single },
                _failedBetContainer as SlipParlayBetContainerViewModel,
                _failedBetContainer is SlipRoundRobinBetContainerViewModel roundRobin ? new List<SlipRoundRobinBetContainerViewModel> { roundRobin } : null,
                _failedBetContainer as ViewModels.BetSlip.ProgressiveParlay.SlipProgressiveParlayContainerViewModel,
                BettingApp.Instance.AuthenticationModule?.IsLoggedIn == true,
                BettingApp.Instance.UserSettingsModule?.GetOddsChangeAction());
        }
    }
}
