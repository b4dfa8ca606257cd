/*
 * Analytics event for the user declining a new cash-out offer, reported as CashoutEvent with
 * action DeclineNewOffer and carrying no amount.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class NewOfferDeclined : AnalyticEvent
    {
        public override string Name => "CashoutEvent";
        public override string Action => "DeclineNewOffer";
        
        public NewOfferDeclined(IAnalyticContext context) : base(context)
        {
        }
    }
}
