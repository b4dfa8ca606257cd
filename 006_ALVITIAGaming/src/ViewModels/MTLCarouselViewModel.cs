/*
 * Keeps a carousel of alternative lines for one offer in step with a two-button odds row and with
 * live availability messages. The constructor builds the carousel, listens for its
 * SelectedPosition changes, subscribes to a messaging channel keyed by the offer's provider id,
 * and then applies the offer's current availability at once. Each availability update maps the
 * suspended and closed flags to one state and gives that state to every carousel item. It then
 * moves the selection off a closed selected item, forwards the update to the button row, and
 * allows swiping only when the state is None. Dispose undoes the subscriptions and releases the
 * carousel and the button row.
 */
using System;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using System.Collections.Generic;
using ALVITIA.Betting.Models;
using System.Net.Security;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Api.BetOffers.Contracts;
using System.ComponentModel;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    public class MTLCarouselViewModel : ALVITIA.Inf.Native.ViewModels.BaseViewModel, IListMember, IDisposable, IFirstCellViewModel
    {
        private CarouselState _carouselState;
        private MTLOddsButtonRowViewModel _mTLOddsButtonRow;
        private string _providerOfferId;

        public double ListMemberHeight { get; }
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }
        public bool IsSwipeEnabled { get; set; }
        /// <summary>
        /// Computed from IsSwipeEnabled, so it has no backing field and CheckOffer raises its
        /// change by hand: 1 when swiping is allowed, 0.5 otherwise.
        /// </summary>
        public double HighlightOpacity => IsSwipeEnabled ? 1 : 0.5;

        private DkCarouselViewModel _dkCarouselViewModel;
        public DkCarouselViewModel DkCarouselViewModel
        {
            get
            {
                return _dkCarouselViewModel;
            }
            set
            {
                SetProperty(ref _dkCarouselViewModel, value);
            }
        }

        public MTLCarouselViewModel(List<DkCarouselItemViewModel> carouselItems, MTLOddsButtonRowViewModel mTLOddsButtonRow, Offer offer, int startingIndex = 0, bool isFirstOffer = false)
        {
            DkCarouselViewModel = new DkCarouselViewModel(carouselItems, startingIndex);
            MTLOddsButtonRow = mTLOddsButtonRow;
            IsFirst = isFirstOffer;
            
            // The handler maps carousel positions to button pairs, so the row follows every swipe.
            DkCarouselViewModel.PropertyChanged += DkCarouselViewModelOnPropertyChanged;

            // Must be set before subscribing, because MarketAvailabilityChannel is built from this
            // id and CheckOffer filters on it.
            _providerOfferId = offer.ProviderOfferId;
            _carouselState = CarouselState.Loading;

            try
            {
                // A failed subscription is only logged; the view model still gets its first state
                // from the call below.
                SafeMessagingCenter.Subscribe<object, OfferAvailabilityModel>(this, MarketAvailabilityChannel, UpdateOnPusherOfferAvailabilityChanged);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            // Applies the offer's own availability right away, so the state does not stay at
            // Loading until the first live message arrives.
            UpdateOnPusherOfferAvailabilityChanged(null, new OfferAvailabilityModel(offer));
        }

        private void DkCarouselViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedPosition")
            {
                MTLOddsButtonRow.UpdateButtons(DkCarouselViewModel.SelectedPosition);
            }
        }

        private void UpdateOnPusherOfferAvailabilityChanged(object a, OfferAvailabilityModel offerAvailabilityModel)
        {
            CheckOffer(offerAvailabilityModel);
        }

        void CheckOffer(OfferAvailabilityModel offerAvailabilityModel)
        {
            // Every message on the channel passes through here; a message for another offer id
            // changes nothing.
            if (offerAvailabilityModel.ProviderOfferId != _providerOfferId) { return; }

            var isSuspended = offerAvailabilityModel.IsSuspended;
            var isClosed = offerAvailabilityModel.IsClosed;

            // Both flags together give Invalid; this test has to come first, or the closed branch
            // would take the case.
            if (isSuspended && isClosed)
            {
                CarouselState = CarouselState.Invalid;
            }
            else if (isClosed)
            {
                CarouselState = CarouselState.Closed;
            }
            else if (isSuspended)
            {
                CarouselState = CarouselState.Suspended;
            }
            else
            {
                CarouselState = CarouselState.None;
            }

            // An outcome dropped from the offer is Closed whatever the offer state is; every other
            // item takes the carousel's state, so one suspended offer greys out all items.
            DkCarouselViewModel?.Items?.ForEach(it =>
            {
                if (offerAvailabilityModel.IsDroppedFromOffer(it.ProviderOutcomeID))
                {
                    it.CarouselItemState = CarouselState.Closed;
                }
                else
                {
                    it.CarouselItemState = CarouselState;
                }
            });

            // When the item in focus has just closed and is selected, the carousel moves to
            // another position, which raises SelectedPosition and so updates the buttons.
            if (DkCarouselViewModel?.SelectedItem.CarouselItemState == CarouselState.Closed && (DkCarouselViewModel?.SelectedItem.IsSelected ?? false))
            {
                DkCarouselViewModel?.ChangePositionOnSelectedItemClosed();
            }
            
            MTLOddsButtonRow.ManualOfferUpdate(offerAvailabilityModel);
            // IsSwipeEnabled is a plain auto-property, so both it and the derived HighlightOpacity
            // are announced here.
            IsSwipeEnabled = CarouselState == CarouselState.None;
            OnPropertyChanged(nameof(IsSwipeEnabled));
            OnPropertyChanged(nameof(HighlightOpacity));
        }

        public CarouselState CarouselState
        {
            get
            {
                return _carouselState;
            }
            set
            {
                SetProperty(ref _carouselState, value);
            }
        }

        public MTLOddsButtonRowViewModel MTLOddsButtonRow
        {
            get
            {
                return _mTLOddsButtonRow;
            }
            set
            {
                SetProperty(ref _mTLOddsButtonRow, value);
            }
        }

        /// <summary>
        /// Example: provider offer id "123" gives the channel "availability-offer-123"; subscribe
        /// and unsubscribe must build the same name.
        /// </summary>
        private string MarketAvailabilityChannel => $"availability-offer-{_providerOfferId}";

        public void Dispose()
        {
            // The button row is disposed first, then the carousel handler is detached before the
            // reference is cleared, so the released carousel can no longer call back into this
            // object.
            _mTLOddsButtonRow?.Dispose();
            DkCarouselViewModel.PropertyChanged -= DkCarouselViewModelOnPropertyChanged;
            DkCarouselViewModel = null;

            try
            {
                SafeMessagingCenter.Unsubscribe<object, OfferAvailabilityModel>(this, MarketAvailabilityChannel);
            }
            catch (Exception e)
            {
                Console.WriteLine(e); 
            }
        }

        /// <summary>
        /// Set once in the constructor from isFirstOffer.
        /// </summary>
        public bool IsFirst { get; }
    }
}
