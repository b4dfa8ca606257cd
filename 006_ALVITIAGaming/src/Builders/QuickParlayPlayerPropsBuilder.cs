/*
 * Builds quick parlay player-prop rows from an event's offers. AddOffers first copies labels into
 * participant names for "Anytime" outcomes, which changes the caller's outcome objects. It then
 * takes one of two paths. If any offer has two outcomes sharing a non-empty participant, it shows
 * only such offers as two-way over/under rows, sorted by line and odds. Otherwise it lists each
 * participant outcome as a one-way row. Outside single-event mode only the 1st, 2nd and 5th
 * candidates are shown, and a divider closes the rows when at least one was added.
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
using System.Linq;

namespace ALVITIA.Gaming.Builders
{
    public class QuickParlayPlayerPropsBuilder : QuickParlayComponentBuilder
    {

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
            // -1 marks a missing descriptor or subcategory and switches the sort below to
            // ascending lines.
            var subcategoryId = subcategoryDescriptor?.OfferSubcategory?.SubcategoryId ?? -1;
            var trackingData = new AdditionalBetslipTrackingData()
            {
                SubcategoryName = subcategoryDescriptor?.Name,
                MappedComponentId = subcategoryDescriptor?.OfferSubcategory?.ComponentId,
                IsLive = offerEvent.LiveBettingOffered,
                IsSGP = false,
            };

            BetButtonViewModel CreateButton(Offer offer, Native.Api.Bookie.Contracts.Outcome outcome, OutcomeModel.LabelType labelType)
                => CreateBetButtonViewModel(offerEvent, offer, outcome, currentOddsType, hostPage, navigationContext, labelType, trackingData);

            // Set whenever a row is added; it decides whether the closing divider is appended.
            bool anyPlayerPropsAdded = false;

            // This must run before the checks below, because it rewrites Participant, which both
            // paths read.
            ModifyOffersForScorerSubcategory(offers);


            // Selects the two-way path when, for example, both outcomes of some offer name the
            // same player. Once that happens, offers that do not match this pattern are dropped
            // entirely.
            if (offers.Any(x => x.Outcomes.Count == 2 && !string.IsNullOrEmpty(x.Outcomes[0].Participant) && x.Outcomes[0].Participant == x.Outcomes[1].Participant))
            {
                var offersSorted = offers
                        .Where(x => x.Outcomes.Count == 2 && !string.IsNullOrEmpty(x.Outcomes[0].Participant) && x.Outcomes[0].Participant == x.Outcomes[1].Participant);

                if (subcategoryId != -1)
                {
                    offersSorted = offersSorted
                            .OrderByDescending(x => x.Outcomes[0].Line)
                            .ThenBy(y => y.Outcomes[0].OddsDecimal)
                            .ToArray();
                }
                else
                {
                    offersSorted = offersSorted
                            .OrderBy(x => x.Outcomes[0].Line)
                            .ThenBy(y => y.Outcomes[0].OddsDecimal)
                            .ToArray();
                }

                // Evaluated once across all sorted offers, unlike the per-offer check in the other
                // path.
                var playerPropsExistInOffers = PlayerPageUtil.IsPlayerPagesEnabledForOffers(offersSorted);

                // Counts every candidate seen in multi-event mode, whether or not it is shown.
                int maxPropsToDisplay = 0;
                foreach (var offer in offersSorted)
                {
                    var shouldDisplayThisMarket = false;

                    if (isSingleEvent)
                    {
                        shouldDisplayThisMarket = true;
                    }
                    else
                    {
                        maxPropsToDisplay++;
                        // The sixth candidate stops the loop, so multi-event mode shows at most
                        // three rows.
                        if (maxPropsToDisplay > 5)
                        {
                            break;
                        }

                        // Candidates 1, 2 and 5 are shown, while 3 and 4 are skipped. With six
                        // sorted offers, the first, second and fifth appear.
                        if (maxPropsToDisplay == 1 || maxPropsToDisplay == 2 || maxPropsToDisplay == 5)
                        {
                            shouldDisplayThisMarket = true;
                        }
                    }

                    if (shouldDisplayThisMarket)
                    {
                        var overOutcome = CreateButton(offer, offer.Outcomes[0], OutcomeModel.LabelType.Position);
                        var underOutcome = CreateButton(offer, offer.Outcomes[1], OutcomeModel.LabelType.Position);

                        var displayName = useEventNameForPlayerDescriptor ? offerEvent.Name : null;

                        // The participant name comes from outcome 0, which the path test
                        // guarantees equals outcome 1's.
                        component.Add(new TwoWayPlayerPropsViewModel(overOutcome, underOutcome, offer.Outcomes[0].Participant, displayName, offer.PlayerId, offer.EventGroupId, playerPropsExistInOffers));

                        anyPlayerPropsAdded = true;
                    }
                }
            }
            else
            {
                // Declared outside the offer loop so the limit spans all offers. The break only
                // leaves the inner loop, but the counter stays above 5, so every later offer
                // breaks on its first outcome.
                int maxPropsToDisplay = 0;
                foreach (var offer in offers)
                {
                    // Checked per offer here, because each offer carries its own outcomes.
                    var playerPropsExistInOffers = PlayerPageUtil.IsPlayerPagesEnabledForOfferOutcomes(offer);

                    // Outcomes without a participant are dropped, and the rest are ordered by
                    // lowest decimal odds first.
                    var offerSorted = offer.Outcomes
                        .Where(x => !string.IsNullOrEmpty(x.Participant))
                        .OrderBy(y => y.OddsDecimal);

                    foreach (var outcome in offerSorted)
                    {
                        var shouldDisplayThisMarket = false;

                        if (isSingleEvent)
                        {
                            shouldDisplayThisMarket = true;
                        }
                        else
                        {
                            maxPropsToDisplay++;
                            if (maxPropsToDisplay > 5)
                            {
                                break;
                            }

                            if (maxPropsToDisplay == 1 || maxPropsToDisplay == 2 || maxPropsToDisplay == 5)
                            {
                                shouldDisplayThisMarket = true;
                            }
                        }

                        if (shouldDisplayThisMarket)
                        {
                            // Labelled by participant, because each row stands for a single
                            // outcome.
                            var button = CreateButton(offer, outcome, OutcomeModel.LabelType.Participant);

                            var displayName = useEventNameForPlayerDescriptor ? offerEvent.Name : null;

                            component.Add(new OneWayPlayerPropsViewModel(button, outcome.Participant, displayName, outcome.PlayerId, offer.EventGroupId, playerPropsExistInOffers));

                            anyPlayerPropsAdded = true;
                        }
                    }
                }
            }

            // The divider separates this event's rows and is omitted when nothing was added.
            if (anyPlayerPropsAdded)
                component.Add(new PlayerPropsEventDividerViewModel());
        }

        /// <summary>
        /// For each outcome whose CriterionName contains "Anytime" (a case-sensitive match), copies
        /// Label into Participant; a null criterion is skipped. The change persists on the offers
        /// passed in.
        /// </summary>
        void ModifyOffersForScorerSubcategory(List<Offer> offers)
        {
            foreach (var offer in offers)
            {
                foreach (var outcome in offer.Outcomes)
                {
                    if (outcome.CriterionName?.Contains("Anytime") ?? false)
                    {
                        outcome.Participant = outcome.Label;
                    }
                }
            }
        }
    }
}
