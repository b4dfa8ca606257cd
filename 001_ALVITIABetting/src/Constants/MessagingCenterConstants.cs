/*
 * Message-name strings about outcomes, offers, events and validated suspend or close actions. Most
 * end in a hyphen so an id can follow, while OUTCOME_REPLACED is a complete name.
 */
namespace ALVITIA.Betting.Constants
{
    public class MessagingCenterConstants
    {
        public const string OFFERCHANNEL_OUTCOME_ID = "offerchannel-outcome-";
        public const string OFFER_PROVIDEROUTCOME_ID = "offer-";
        public const string OUTCOME_ID = "outcome-";
        public const string AVAILABILITY_OFFER_ID = "availability-offer-";
        public const string MAIN_OUTCOME_OFFER_PROVIDEROFFER_ID = "main-outcome-offer-";
        public const string OUTCOME_REPLACED = "outcome-replaced";
        public const string EVENT_PROVIDEREVENT_ID = "event-";
        public const string VALIDATED_SUSPEND_OUTCOME = "validated-suspend-outcome-";
        public const string VALIDATED_CLOSE_OUTCOME = "validated-close-outcome-";
    }
}
