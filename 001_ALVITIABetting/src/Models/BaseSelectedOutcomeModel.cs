using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Betting.Models
{
    public abstract class BaseSelectedOutcomeModel
    {
        protected void Initialize(Event offerEvent, OutcomeModel outcome, string betButtonLabel, AdditionalBetslipTrackingData trackingData) { }
        protected void Initialize(SameGameParlayAddToBetSlipModel selectionsToAdd) { }
        protected void Initialize(SameGameParlayAddToBetSlipModel selectionsToAdd, SameGameParlayPrePackInfo prePackInfo, AdditionalBetslipTrackingData trackingData) { }
        public virtual bool IsProgressiveParlay => false;
        public virtual bool IsValidProgressiveParlay => false;
    }
}
