/*
 * Holds the receipt after bets are placed: the placed-of-attempted header, the receipt items, the
 * picks involved and a keep-picks toggle whose value is remembered for the session.
 * GetPicksToAddBackToReceipt chooses which picks go back into the slip, and UpdateHeader adds
 * later placements.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Models.ProgressiveParlay;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class ReceiptPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Static, so the keep-picks choice carries over to every later receipt in the process.
        /// </summary>
        private static bool IsKeepPicksEnabledInSession;
        private string _numBetPlacedText;

        public bool IsKeepPicksVisible { get; private set; }
        public int NumAttempted { get; private set; }
        public int NumBetPlaced { get; private set; }

        public Command ToggleKeepPicksCommand { get; }

        public string NumBetPlacedText
        {
            get => _numBetPlacedText;
            set => SetProperty(ref _numBetPlacedText, value);
        }

        private bool _isKeepPicksEnabled;
        public List<BaseSelectedOutcomeModel> PicksInReceipt { get; }

        public List<BaseSelectedOutcomeModel> GetPicksToAddBackToReceipt()
        {
            // Keeps the first pick per outcome id whose offer is open.
            var nonGroupedPicksToReturn = PicksInReceipt
                .GroupBy(pick => pick.OutcomeId)
                .Select(groupedPicks => groupedPicks.First())
                .Where(pick => pick.OutcomeModel?.IsOfferOpen ?? false);

            // Keeps the first pick per same-game event whose SGP offer is open. Picks without an
            // SGP model share a null key and fail the open check.
            var groupedSGPsToReturn = PicksInReceipt
                .GroupBy(pick => pick.SGPModel?.EventId)
                .Select(groupedPicks => groupedPicks.First())
                .Where(pick => pick.SGPModel?.IsOfferOpen ?? false);

            var ppPickInReceipt = PicksInReceipt.FirstOrDefault(pick => pick.IsProgressiveParlay);

            foreach (var sgpPick in groupedSGPsToReturn)
            {
                sgpPick.SGPModel.IsFromKeepInSlip = true;
            }

            // The query is lazy, but it yields the same pick objects the loop above flagged. Union
            // also drops repeats under the picks' equality.
            var picksToReturn = nonGroupedPicksToReturn.Union(groupedSGPsToReturn).ToList();

            foreach (var pick in picksToReturn)
            {
                pick.PlaceBetStatus = OutcomePlaceBetStatus.FreeToPlaceBet;
            }

            // A progressive parlay keeps only inner picks that are open, not suspended and tagged
            // eligible, then is added back as one pick.
            if (ppPickInReceipt != null && ppPickInReceipt is ProgressiveParlayOutcomeModel ppOutcome)
            {
                var remainingOpenPickForKeepInSlip = ppOutcome.SelectedOutcomeModels
                    .Where(it => (it.OutcomeModel?.IsOfferOpen ?? false) &&
                                 !(it.OutcomeModel?.IsOfferSuspended ?? false) &&
                                 (it.OutcomeModel?.Tags?.Contains(
                                      TagsConstants.PROGRESSIVE_PARLAY_ELIGIBLE_TAG) ?? false)).ToList();
                ppOutcome.UpdateSelectedOutcomes(remainingOpenPickForKeepInSlip);
                ppOutcome.PlaceBetStatus = OutcomePlaceBetStatus.FreeToPlaceBet;
                picksToReturn.Add(ppOutcome);
            }
            
            return picksToReturn;
        }

        public bool IsKeepPicksEnabled
        {
            get => _isKeepPicksEnabled;
            set => SetProperty(ref _isKeepPicksEnabled, value, onChanged: () =>
            {
                IsKeepPicksEnabledInSession = value;
            });
        }

        public List<object> ReceiptItems { get; }

        public ReceiptPageViewModel(int numBetPlaced, int numBetAttempted, List<object> receiptItems,
            List<BaseSelectedOutcomeModel> picksInReceipt, bool isFlashBet)
        {
            NumBetPlaced = numBetPlaced;
            NumAttempted = numBetAttempted;
            ReceiptItems = receiptItems;
            PicksInReceipt = picksInReceipt;

            IsKeepPicksVisible = !isFlashBet;
            // Flash bets hide the toggle and force it off; otherwise the last session choice is
            // restored.
            IsKeepPicksEnabled = !isFlashBet && IsKeepPicksEnabledInSession;
            ToggleKeepPicksCommand = new Command(ToggleKeepPicks);
            SetNumBetPlacedText();
        }

        private void SetNumBetPlacedText()
        {
            // To prevent the scenario where 2 of 1 bets are placed, but 1 of 1 bets are placed would be better 
            if (NumAttempted < NumBetPlaced)
                NumAttempted = NumBetPlaced;
            NumBetPlacedText = $"{NumBetPlaced} of {NumAttempted} bets placed";
        }

        public void UpdateHeader(int numBetPlaced, List<BaseSelectedOutcomeModel> picksToAdd)
        {
            // The attempted count is not raised here, so "1 of 3" followed by one more placement
            // reads "2 of 3"; the clamp still stops placed from exceeding attempted.
            PicksInReceipt.AddRange(picksToAdd);
            NumBetPlaced += numBetPlaced;
            SetNumBetPlacedText();
        }

        private void ToggleKeepPicks()
        {
            IsKeepPicksEnabled = !IsKeepPicksEnabled;
        }
    }
}
