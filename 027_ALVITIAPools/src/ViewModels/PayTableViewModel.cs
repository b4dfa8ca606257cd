/*
 * Holds the text of one pay table row: a description plus a payout percent and formatted payout
 * description taken from a prize position's payout items.
 */
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Formatters;

namespace ALVITIA.Pools.ViewModels
{
    public class PayTableViewModel : BaseViewModel
    {
        private string _description;
        private string _payoutPercent;
        private string _payoutDescription;

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public string PayoutPercent
        {
            get => _payoutPercent;
            set => SetProperty(ref _payoutPercent, value);
        }

        public string PayoutDescription
        {
            get => _payoutDescription;
            set => SetProperty(ref _payoutDescription, value);
        }

        

        /// <summary>
        /// Each loop pass overwrites both payout values, so the last item in PositionPayoutItems
        /// wins and an empty list leaves them unset. PayoutPercent is filled only when
        /// isPercentagePayout is true, null counting as false. Example: items "10%" then "5%" with
        /// percentage payout on end with PayoutPercent "5%".
        /// </summary>
        public PayTableViewModel(string description, Position prizePosition, bool? isPercentagePayout)
        {
            Description = description;
            
            foreach (var positionPayoutItem in prizePosition.PositionPayoutItems)
            {
                if (isPercentagePayout.HasValue && isPercentagePayout.Value)
                {
                    PayoutPercent = positionPayoutItem.PayoutPercent;
                }
                PayoutDescription = AbbreviatedCurrencyFormatter.FormatPayout(positionPayoutItem.PayoutDescription);
            }            
        } 
    }

}
