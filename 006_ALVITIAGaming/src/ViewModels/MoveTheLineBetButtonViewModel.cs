/*
 * A bet button used in move-the-line rows. It passes every argument to BetButtonViewModel, adding
 * a fixed false in one position. It is never hidden, and it records whether it is on screen
 * because of a carousel swipe.
 */
using System;

using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    public class MoveTheLineBetButtonViewModel : BetButtonViewModel, IMoveTheLineBetButtonViewModel
    {
        public MoveTheLineBetButtonViewModel(Event eventWithOffers, Offer offer, Outcome outcome, OutcomeModel outcomeModel, OddsType currentOddsType, BetButtonHostPage hostPage, IGamingNavigationContext navigationContext, int offerIndex, AdditionalBetslipTrackingData trackingData, OutcomeModel.LabelType labelType = OutcomeModel.LabelType.Odds, bool isFastMarket = false, IXamarinTracker xamarinTracker = null, bool isHead2Head = false, Action<OutcomeModel, bool> onTracking = null) : base(eventWithOffers, offer, outcome, outcomeModel, currentOddsType, hostPage, navigationContext, offerIndex, trackingData, labelType, isFastMarket, false, xamarinTracker, isHead2Head, onTracking) { }

        /// <summary>
        /// Overrides the base visibility rule: these buttons are always shown.
        /// </summary>
        public override bool IsHidden => false;
        public bool IsUpdatedFromSwipe { get; set; } 

        internal override void UpdateOddsText(OutcomeModel model)
        {
            // The swipe mark is cleared before the base update, so it stays true only from
            // MTLOddsButtonRowViewModel.UpdateButtons until the next odds change.
            IsUpdatedFromSwipe = false;
            base.UpdateOddsText(model);
        }
    }
}
