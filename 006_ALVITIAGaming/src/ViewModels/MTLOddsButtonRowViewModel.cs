/*
 * Holds every outcome button of a move-the-line offer as a flat list read in pairs, where pair i
 * is at indexes 2i and 2i+1, and exposes the visible pair as OutcomeOne and OutcomeTwo. The
 * constructor picks the pair that holds the main line. UpdateButtons switches pairs when the
 * carousel moves, and ManualOfferUpdate passes availability messages on to every button. Dispose
 * releases each distinct button.
 */
using System;
using ALVITIA.Native.Interfaces;
using ALVITIA.Betting.Models;
using System.Collections.Generic;
using ALVITIA.Inf.Native.Helpers;
using System.Linq;

namespace ALVITIA.Gaming.ViewModels
{
    public class MTLOddsButtonRowViewModel : ALVITIA.Inf.Native.ViewModels.BaseViewModel, ALVITIA.Inf.Native.Interfaces.IListMember, IDisposable
    {
        private MoveTheLineBetButtonViewModel _outcomeOne;
        private MoveTheLineBetButtonViewModel _outcomeTwo;
        private List<MoveTheLineBetButtonViewModel> _allOutcomes;
        private IXamarinTracker _xamarinTracker;
        public MTLOddsButtonRowViewModel(List<BetButtonViewModel> allOutcomes, string searchableString, IXamarinTracker xamarinTracker)
        {
            _xamarinTracker = xamarinTracker;
            // Cast throws if any element is not a MoveTheLineBetButtonViewModel.
            AllOutcomes = allOutcomes.Cast<MoveTheLineBetButtonViewModel>().ToList();
            SetMainLines();
            // Taken from the first button of the chosen pair; it is null when no pair could be
            // chosen.
            ProviderOfferId = OutcomeOne?.ProviderOfferId;
            SearchableString = searchableString;
        }

        private void SetMainLines()
        {
            try
            {
                
                // The first button whose outcome is marked main; if none is marked, the first
                // button. The result is null only for an empty list, which the next line turns
                // into an exception.
                var main = AllOutcomes.FirstOrDefault(button => button.GetOutcomeModel().IsMain) ?? AllOutcomes.FirstOrDefault();

                if (main == null) { throw new System.NullReferenceException("Mainline is null, no data in AllOutcomes presented."); }

                var index = AllOutcomes.IndexOf(main);
                // The pair is found from the parity of the index. Main at index 4 gives buttons 4
                // and 5, with 5 null if the list ends at 4. Main at index 5 gives buttons 4 and 5
                // as well.
                if (index % 2 == 0)
                {
                    OutcomeOne = main;
                    OutcomeTwo = AllOutcomes.Count > index + 1 ? AllOutcomes[index + 1] : null;
                }
                else
                {
                    OutcomeOne = AllOutcomes[index - 1];
                    OutcomeTwo = main;
                }

            }

            catch (Exception e)
            {
                // Any failure, including the empty-list exception above, is logged and tracked
                // with component id 240. The row then falls back to the first two buttons, and
                // both stay null for an empty list.
                Console.WriteLine("GetMainLines: Error parsing OddsAmerican");

                var trackingError = new Dictionary<string, object>
                {
                    { "ComponentId", 240 },
                    { "Description", e.Message }
                };
                _xamarinTracker?.TrackEvent("BetComponentError", trackingError);  
                
                OutcomeOne = AllOutcomes.FirstOrDefault();
                OutcomeTwo = AllOutcomes.Count > 1 ? AllOutcomes[1] : null;
            }
        }

        public double ListMemberHeight { get; }
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }
        public string ProviderOfferId { get; set; }

        public MoveTheLineBetButtonViewModel OutcomeOne
        {
            get
            {
                return _outcomeOne;
            }
            set
            {
                SetProperty(ref _outcomeOne, value);
            }
        }

        public MoveTheLineBetButtonViewModel OutcomeTwo
        {
            get
            {
                return _outcomeTwo;
            }
            set
            {
                SetProperty(ref _outcomeTwo, value);
            }
        }

        public List<MoveTheLineBetButtonViewModel> AllOutcomes
        {
            get
            {
                return _allOutcomes;
            }
            set
            {
                SetProperty(ref _allOutcomes, value);
            }
        }

        public void Dispose()
        {
            // Buttons outside the visible pair are disposed first, with Distinct so a repeated
            // reference is disposed once. The visible pair is then disposed separately, so no
            // button goes through both paths.
            AllOutcomes?.Where(o => o != null && o != OutcomeOne && o != OutcomeTwo).Distinct().ToList().ForEach(o => o.Dispose());

            OutcomeOne?.Dispose();
            OutcomeOne = null;

            OutcomeTwo?.Dispose();
            OutcomeTwo = null;
        }

        /// <summary>
        /// index is the carousel position. Example: index 2 shows buttons 4 and 5, and a position
        /// past the list end leaves that side null. The IsUpdatedFromSwipe mark is cleared again by
        /// the button's next odds text update.
        /// </summary>
        public void UpdateButtons(int index)
        {
            var outcomeOne = AllOutcomes.Count > 2 * index ? AllOutcomes[2 * index] : null;
            var outcomeTwo = AllOutcomes.Count > 2 * index + 1 ? AllOutcomes[2 * index + 1] : null;

            if (outcomeOne != null)
            {
                outcomeOne.IsUpdatedFromSwipe = true;
            }

            if (outcomeTwo != null)
            {
                outcomeTwo.IsUpdatedFromSwipe = true;
            }

            OutcomeOne = outcomeOne;
            OutcomeTwo = outcomeTwo;
        }

        public void ManualOfferUpdate(OfferAvailabilityModel offerAvailabilityModel)
        {
            // Each button receives the model with a null sender, as if the message had arrived on
            // its own.
            AllOutcomes.ForEach(it => { it.OnOfferAvailabilityReceived(null, offerAvailabilityModel); });
        }
    }
}
