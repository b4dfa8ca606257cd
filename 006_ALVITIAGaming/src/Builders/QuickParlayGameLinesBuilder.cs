/*
 * Builds quick parlay rows for the one offer picked by the index given at construction. AddOffers
 * creates every bet button through the inherited CreateBetButtonViewModel and shares one
 * tracking-data object among them. It then chooses a row view model from the offer's
 * BetOfferTypeId and outcome count, and adds that row to the component. Only an open offer with an
 * EventGroupId produces anything, and an index past the end of the list adds nothing.
 */
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels.QuickParlay;
using System.Collections.Generic;

namespace ALVITIA.Gaming.Builders
{
    public class QuickParlayGameLinesBuilder : QuickParlayComponentBuilder
    {
        /// <summary>
        /// Zero-based position in the offers list that this builder renders; an index of 1 takes
        /// the second offer.
        /// </summary>
        private readonly int _offerIndex;

        public QuickParlayGameLinesBuilder(int offerIndex)
        {
            _offerIndex = offerIndex;
        }

        protected override void AddOffers(QuickParlayComponent component,
            Event offerEvent,
            List<Offer> offers,
            OddsType currentOddsType,
            BetButtonHostPage hostPage,
            IGamingNavigationContext navigationContext,
            ITeamLogosRepository teamLogosRepository,
            OfferSubcategoryDescriptor subcategoryDescriptor,
            bool isSingleEvent,
            bool useEventNameForPlayerDescriptor)
        {
            // Built once per call and shared by every button made below. IsSGP is always false
            // here, and a null descriptor leaves SubcategoryName and MappedComponentId null.
            var trackingData = new AdditionalBetslipTrackingData()
            {
                SubcategoryName = subcategoryDescriptor?.Name,
                MappedComponentId = subcategoryDescriptor?.OfferSubcategory?.ComponentId,
                IsLive = offerEvent.LiveBettingOffered,
                IsSGP = false,
            };

            // Local function that captures the event, odds type, host page, navigation context and
            // tracking data, so each branch only supplies the offer, outcome and label type.
            BetButtonViewModel CreateButton(Offer offer, Native.Api.Bookie.Contracts.Outcome outcome, OutcomeModel.LabelType labelType)
                => CreateBetButtonViewModel(offerEvent, offer, outcome, currentOddsType, hostPage, navigationContext, labelType, trackingData);

            // Bounds guard. With two offers and index 2, nothing is added and no exception is
            // thrown.
            if (_offerIndex < offers.Count)
            {
                var offer = offers[_offerIndex];

                // EventGroupId is needed for the logo and middle-term lookups below, so offers
                // without one are skipped together with closed offers.
                if (offer.IsOpen && offer.EventGroupId != null)
                {
                    switch (offer.BetOfferTypeId)
                    {
                        // Ids 3, 4 and 5 add no row. Ids not listed in this switch also fall
                        // through without adding anything.
                        case 3:
                        case 4:
                        case 5:
                            {
                                break;
                            }
                        case 6:
                            {
                                // Exactly two outcomes are required: outcome 0 becomes the over
                                // button and outcome 1 the under button. Any other count adds
                                // nothing.
                                if (offer.Outcomes.Count == 2)
                                {
                                    var overOutcome = CreateButton(offer, offer.Outcomes[0], OutcomeModel.LabelType.Position);
                                    var underOutcome = CreateButton(offer, offer.Outcomes[1], OutcomeModel.LabelType.Position);

                                    component.Add(new OverUnderOutcomeViewModel(offerEvent.Name, overOutcome, underOutcome));
                                }
                                break;
                            }
                        case 1:
                        case 2:
                            {
                                if (offer.Outcomes.Count == 2)
                                {
                                    // The repository's term wins. Otherwise an event name
                                    // containing "@", such as "A @ B", gives "at", while "A vs B"
                                    // or a null name gives "vs".
                                    var middleTerm = teamLogosRepository.GetMiddleTerm(offer.EventGroupId)
                                        ?? ((offerEvent.Name?.Contains("@") ?? false) ? "at" : "vs");

                                    var firstTeamOutcome = CreateButton(offer, offer.Outcomes[0], OutcomeModel.LabelType.TeamName);
                                    // Logos are paired by position: outcome 0 gets TeamName1's
                                    // logo and outcome 1 gets TeamName2's.
                                    firstTeamOutcome.TeamLogo = teamLogosRepository.GetLogoUrl(offer.EventGroupId, offerEvent.TeamName1);

                                    var secondTeamOutcome = CreateButton(offer, offer.Outcomes[1], OutcomeModel.LabelType.TeamName);
                                    secondTeamOutcome.TeamLogo = teamLogosRepository.GetLogoUrl(offer.EventGroupId, offerEvent.TeamName2);

                                    // A single non-empty logo is enough to pick the logo layout;
                                    // only when both are empty is the no-logos layout used.
                                    if (!string.IsNullOrEmpty(firstTeamOutcome.TeamLogo) || !string.IsNullOrEmpty(secondTeamOutcome.TeamLogo))
                                    {
                                        component.Add(new TwoTeamOutcomeViewModel(firstTeamOutcome, secondTeamOutcome, middleTerm));
                                    }
                                    else
                                    {
                                        component.Add(new TwoTeamNoLogosViewModel(firstTeamOutcome, secondTeamOutcome, middleTerm));
                                    }
                                }
                                else if (offer.Outcomes.Count == 3)
                                {
                                    // The three-outcome case uses outcome labels rather than team
                                    // names. Counts other than 2 or 3 add no row.
                                    var firstOutcome = CreateButton(offer, offer.Outcomes[0], OutcomeModel.LabelType.OutcomeLabel);
                                    var secondOutcome = CreateButton(offer, offer.Outcomes[1], OutcomeModel.LabelType.OutcomeLabel);
                                    var thirdOutcome = CreateButton(offer, offer.Outcomes[2], OutcomeModel.LabelType.OutcomeLabel);

                                    component.Add(new ThreeWayOutcomeViewModel(firstOutcome, secondOutcome, thirdOutcome));
                                }
                                break;
                            }
                        case 0:
                            {
                                // Computed once for the whole offer and passed to every row
                                // created from it.
                                var playerPropsExistInOffers = PlayerPageUtil.IsPlayerPagesEnabledForOfferOutcomes(offer);

                                // One row per outcome, in list order, with no cap on the count.
                                foreach (var outcome in offer.Outcomes)
                                {
                                    var button = CreateButton(offer, outcome, OutcomeModel.LabelType.Participant);

                                    // The event name is used as the descriptor only when the
                                    // caller asks for it; otherwise null is passed.
                                    var displayName = useEventNameForPlayerDescriptor ? offerEvent.Name : null;

                                    component.Add(new OneWayPlayerPropsViewModel(button, outcome.Participant, displayName, outcome.PlayerId, offer.EventGroupId, playerPropsExistInOffers));
                                }
                                break;
                            }
                    }
                }
            }
        }
    }
}
