/*
 * Represents one list row that shows an offer's header text at a fixed height of 40. It holds the
 * search text and provider offer id given at construction. OfferHeader raises change notification
 * through SetProperty, the id cannot change once set, and Dispose releases nothing.
 */
using System;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Gaming.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    public class OfferHeaderViewModel : BaseViewModel, IListMember, IDisposable, IHasFastMarketSupport
    {
        private string _offerHeader;

        public double ListMemberHeight => 40;

        public bool IsAddedViaUpdate { get; set; }

        public string SearchableString { get; set; }

        public OfferHeaderViewModel(string offerHeader, string searchableString, string providerOfferId)
        {
            ProviderOfferId = providerOfferId;
            OfferHeader = offerHeader;
            SearchableString = searchableString;
        }

        public string ProviderOfferId { get; }

        public void Dispose()
        {
        }

        public string OfferHeader
        {
            get => _offerHeader;
            set => SetProperty(ref _offerHeader, value);
        }
    }
}
