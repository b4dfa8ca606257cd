using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.ViewModels.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.SportingEvents.Utilities;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// A same game parlay as one row of a receipt or an action-required card: its event, its
    /// selections and its odds. Inside a parlay or round robin the row is indented.
    /// </summary>
    public class SGPReceiptItemViewModel : BaseViewModel, IDisposable
    {
        /// <summary>
        /// A row of the receipt of a placed bet.
        /// </summary>
        public SGPReceiptItemViewModel(BaseSelectedOutcomeModel selectedOutcome, ParlayBetModel betModel, bool isFirst, bool isLast,
            bool isInParlay, bool isInRoundRobin)
        {
            SelectedOutcomeModel = selectedOutcome;
            IsFirst = isFirst;
            IsLast = isLast;
            IsIndented = isInParlay || isInRoundRobin;
            // Placed on its own, the same game parlay is the placed bet (a parlay of its picks): its odds are the bet's.
            DisplayOdds = !IsIndented && betModel?.TotalCurrentOdds != null ? OddsConverter.GetOddsLabel(betModel.TotalCurrentOdds) : selectedOutcome?.Odds;
            Picks = CreatePicks(selectedOutcome, null, true);
        }

        /// <summary>
        /// A leg of a parlay on an action-required card; its odds follow the leg's odds on the slip.
        /// </summary>
        public SGPReceiptItemViewModel(BaseSelectedOutcomeModel selectedOutcome, bool isFirst, bool isLast, bool isIndented,
            bool isReceipt, bool isIneligibleForBoost, SingleInParlay singleInParlay, bool isActionRequiredCard,
            IEventPusherClient pusherClient, IBettingFeatureManagerHelper featureManagerHelper, BetSlipState betSlipState)
        {
            SelectedOutcomeModel = selectedOutcome;
            IsFirst = isFirst;
            IsLast = isLast;
            IsIndented = isIndented;
            IsIneligibleForBoost = isIneligibleForBoost;
            SlipOdds = singleInParlay?.SlipOdds;
            DisplayOdds = SlipOdds?.DisplayOdds ?? selectedOutcome?.Odds;
            Picks = CreatePicks(selectedOutcome, singleInParlay?.SlipSingle?.SlipLine, isReceipt);
            if (isActionRequiredCard)
            {
                Picks.ForEach(pick => pick.UpdateToActionRequiredCardMode());
            }
        }

        public BaseSelectedOutcomeModel SelectedOutcomeModel { get; }
        public string EventName => SelectedOutcomeModel?.EventName;
        public string DisplayOdds { get; }
        public ISlipOdds SlipOdds { get; }
        public List<SGPPickInfoViewModel> Picks { get; }
        public bool IsFirst { get; }
        public bool IsLast { get; }
        public bool IsIndented { get; }
        public bool IsIneligibleForBoost { get; }

        private static List<SGPPickInfoViewModel> CreatePicks(BaseSelectedOutcomeModel selectedOutcome, ISlipLineViewModel slipLine, bool isReceipt)
        {
            var selections = selectedOutcome?.SGPModel?.SelectionsToAdd;
            if (selections == null)
            {
                return new List<SGPPickInfoViewModel>();
            }

            return selections.Select((selection, index) => new SGPPickInfoViewModel(selection, slipLine, index == selections.Count - 1,
                selectedOutcome.SGPModel.IsInHouseSgp, isReceipt, false)).ToList();
        }

        public void Dispose()
        {
            Picks.ForEach(pick => pick.Dispose());
        }
    }
}
