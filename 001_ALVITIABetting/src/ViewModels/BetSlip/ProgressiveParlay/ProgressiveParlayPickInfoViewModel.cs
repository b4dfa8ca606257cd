/*
 * View model for one pick row of a progressive parlay on the bet slip. It holds the row's display
 * texts and ids, wraps the row's slip line view model, and exposes the command behind the row's X
 * button. Running that command disables and dims the row, then asks the app-wide bet slip state to
 * propose removing the outcome. SetPickEnabled keeps the X button state and the opacity in step. A
 * line change replaces OutcomeId, and the container uses that id to match rows to selected
 * outcomes.
 */
using System;
using System.Windows.Input;
using ALVITIA.Betting.ViewModels.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay
{
    public class ProgressiveParlayPickInfoViewModel : BaseViewModel, IDisposable, IPickInfoViewModel
    {
        private ISlipLineViewModel _slipLine;
        private float _opacity;
        private bool _pickXButtonEnabled;

        public ProgressiveParlayPickInfoViewModel(ISlipLineViewModel slipLineViewModel,
            string offerName,
            string eventNameAndDate,
            string extraText,
            bool isLastPick,
            string leagueId,
            string outcomeId,
            string providerOfferId)
        {
            RemoveSelectionCommand = new Command(RemoveSelection);
            SlipLine = slipLineViewModel;
            OfferName = offerName;
            EventNameAndDate = eventNameAndDate;
            ExtraText = extraText;
            // Rows start fully visible; 0.35 is the dimmed value used when a pick is disabled.
            Opacity = 1f;
            IsLastPick = isLastPick;
            LeagueId = leagueId;
            OutcomeId = outcomeId;
            ProviderOfferId = providerOfferId;
            PickXButtonEnabled = true;
        }

        public void Dispose()
        {
            
        }

        public ICommand RemoveSelectionCommand { get; }

        public ISlipLineViewModel SlipLine
        {
            get => _slipLine;
            set => SetProperty(ref _slipLine, value);
        }

        public string OfferName { get; }
        public string EventNameAndDate { get; }

        public string ExtraText { get; }

        public float Opacity
        {
            get => _opacity;
            set => SetProperty(ref _opacity, value);
        }

        public string LeagueId { get; }

        /// <summary>
        /// Private setter because only UpdatePickDataWithLineChange replaces the id after a line
        /// swap; the container finds rows by comparing this value with each selected outcome's
        /// OutcomeId.
        /// </summary>
        public string OutcomeId { get; private set; }

        public string ProviderOfferId { get; }
        
        /// <summary>
        /// Settable because the container reuses existing rows and recomputes this flag whenever
        /// the selection list is rebuilt.
        /// </summary>
        public bool IsLastPick { get; set; }

        private void RemoveSelection()
        {
            var betSlipState = BettingApp.Instance.BetSlipState;
            var progressiveParlayViewModel = betSlipState.BetSlipBindingContext.ProgressiveParlayBet?.ProgressiveParlayViewModel;
            // With no progressive parlay view model on the slip, the command does nothing and the
            // row stays enabled.
            if (progressiveParlayViewModel is null)
            {
                return;
            }
            // The row is disabled and dimmed before the removal is proposed.
            SetPickEnabled(false, true);
            
            // The returned task is not awaited, so RemoveSelection returns as soon as the proposal
            // starts.
            betSlipState.ProposeRemoveOutcomeFromProgressiveParlayAsync(this, true);
        }

        public bool PickXButtonEnabled
        {
            get => _pickXButtonEnabled;
            set => SetProperty(ref _pickXButtonEnabled, value);
        }

        /// <summary>
        /// Example: SetPickEnabled(false) gives PickXButtonEnabled false and Opacity 0.35;
        /// SetPickEnabled(true, false) re-enables the button but leaves the opacity as it was.
        /// </summary>
        public void SetPickEnabled(bool enabled, bool changeOpacity = true)
        {
            PickXButtonEnabled = enabled;
            if (changeOpacity)
            {
                Opacity = enabled ? 1f : 0.35f;
            }
        }

        public void UpdatePickDataWithLineChange(Betting.Api.Wager.Contracts.SportsDataSelection selection,
            Models.BaseSelectedOutcomeModel baseSelectedOutcomeModel)
        {
            // The id is replaced first, then the slip line receives the new outcome so it can show
            // the changed line.
            OutcomeId = selection.Id; 
            SlipLine.UpdateChangedLine(baseSelectedOutcomeModel);
        }
    }
}
