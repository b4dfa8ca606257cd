/*
 * Supplies the fallback bet component for a null or unsupported component id: either an empty
 * BetComponent or one holding only an unsupported-component message. Which of the two is fixed
 * when the builder is constructed.
 */
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.SportingEvents.ViewModels;
using Microsoft.Extensions.Logging;
using ALVITIA.Native.Api.BetOffers.Contracts;

namespace ALVITIA.Gaming.Builders
{
    public class BetComponentDefaultBuilder : IBetComponentBuilder
    {
        /// <summary>
        /// Chosen by the factory: false for a null id, and a feature flag for an unknown id.
        /// </summary>
        private bool _shouldShowUnsupportedMessage;
        private AdditionalBetslipTrackingData _trackingData;

        public BetComponentDefaultBuilder(bool shouldShowUnsupportedMessage)
        {
            _shouldShowUnsupportedMessage = shouldShowUnsupportedMessage;
        }

        public BetButtonHostPage HostPage { get; set; }

        /// <summary>
        /// Ignores the event group, the offer subcategory and the view-more flag. It stores the
        /// tracking data and host page, then returns a new component on every call.
        /// </summary>
        public BetComponent BuildBetComponent(Api.BetOfferApi.EventGroup eventGroup, Api.BetOfferApi.OfferSubcategory offerSubcategory,
                                              ALVITIA.Native.Interfaces.IGamingNavigationContext naviationContext, Inf.Native.Interfaces.IAppStorage appStorage,
                                              IXamarinTracker xamarinTracker, BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData, bool viewMoreEnabled = true)
        {
            _trackingData = trackingData;
            HostPage = hostPage;

            if (_shouldShowUnsupportedMessage)
            {
                var componentBuilt = new BetComponent();
                // The message view model is the component's only member.
                componentBuilt.Add(new UnsupportedComponentMessageViewModel());
                return componentBuilt;
            }
            else
            {
                // Without the message, the component stays empty.
                return new BetComponent();
            }
        }

        public void UpdateComponent(Offer offer, ALVITIA.Native.Api.SportingEvents.Contracts.Event anEvent, string offerName,
                                    int componentId, int subcategoryId, ALVITIA.Native.Interfaces.IGamingNavigationContext navigationContext,
                                    BetComponent existingComponent, Inf.Native.Interfaces.IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            // no-op: We have no suspensions to update
        }
    }
}
