/*
 * Builds one hard-coded same game parlay pre-pack sample for a league page. A started event and a
 * two-selection bet slip model feed an odds model and a single bet button view model. That button
 * is shared by two pre-pack cells with three and four picks, and both cells are wrapped in one
 * extended cell exposed as PrePacks.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Misc;
using ALVITIA.Gaming.Models.PrePacks;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.ViewModels.PrePack;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.Storybook.Pages
{
    public class QuickSGPLeaguePageViewModel : BaseViewModel
    {
        public IReadOnlyList<PrePackExtendedVersionCellViewModel> PrePacks { get; }
        public QuickSGPLeaguePageViewModel()
        {
            // Uses DateTime.MinValue as a fixed start date, so the sample does not depend on the
            // current clock.
            var incomingEvent = new Event
            {
                EventId = "1",
                ProviderId = 1,
                TeamName1 = "Rangers",
                TeamName2 = "Mets",
                StartDate = DateTime.MinValue,
                Name = "Event",
            };
            // An empty scorecard list is set rather than leaving the scorecard null.
            incomingEvent.EventScorecard = new EventScorecard()
            {
                Scorecards = new List<Scorecard>()
            };
            incomingEvent.EventStatus = new EventStatus()
            {
                State = "STARTED"
            };
            var eventViewModel = new EventViewModel(incomingEvent, EventViewMode.LEAGUE_LIST);
            // Both selections are default instances, so the sample carries only a count of two
            // legs with no selection details.
            var sgpBetSlipModel = new SameGameParlayAddToBetSlipModel() {EventId = "1", Selections = new List<SameGameParlaySelectionModel>() { new SameGameParlaySelectionModel() , new SameGameParlaySelectionModel() }, ProviderEventId = "123" };


            // The three formats describe the same price: +240 means 240 profit on a 100 stake, a
            // total return of 340/100 = 3.4 decimal, and a profit of 2.4 = 12/5 fractional.
            var americanOdds = new PrePackDisplayOdds
            {
                American = "+240",
                Decimal = "3.4",
                Fractional = "12/5"
            };
            var sgpPrePackInfo = new SameGameParlayPrePackInfo("", "", americanOdds, PrePackOriginPage.GAME_VIEW);
            var sgpModel = new SameGameParlayModel(sgpBetSlipModel, sgpPrePackInfo);
            // The numeric 240 matches the "+240" text, so the American display and the stored
            // value agree.
            sgpModel.UpdateOdds(americanOdds, 240, OddsType.AMER);
            OddsType displayType = OddsType.AMER;
            // This single bet button instance is assigned to both cells below, so an odds change
            // on it reaches both.
            var prePackBetButtonViewModel1 = new PrePackBetButtonViewModel(incomingEvent,
                sgpModel, sgpBetSlipModel, displayType,
                BetButtonHostPage.SGP_PRE_PACK, OutcomeModel.LabelType.OVER_UNDER_NUMBER_LINE);

            var prePackCellViewModels = new List<PrePackCellViewModel>();
            prePackCellViewModels.Add(new PrePackCellViewModel(new List<SGPPrePackOutcomeModel>
            {
                new SGPPrePackOutcomeModel { OutcomeLabel = "Over 8.5", OfferName = "Ayo Dosunmu Points O/U" },
                new SGPPrePackOutcomeModel { OutcomeLabel = "ALT Hawks +3.5", OfferName = "Spread" },
                new SGPPrePackOutcomeModel { OutcomeLabel = "+1", OfferName = "De'Andre Hunter Blocks" }
            }, "")
            {
                OddsChange = prePackBetButtonViewModel1
            });
            // This cell has four picks, one with a long label, to set beside the three-pick cell
            // above.
            prePackCellViewModels.Add(new PrePackCellViewModel(new List<SGPPrePackOutcomeModel>
            {
                new SGPPrePackOutcomeModel { OutcomeLabel = "Very long pick name goes here", OfferName = "Very long pick name goes here" },
                new SGPPrePackOutcomeModel { OutcomeLabel = "ALT Hawks +3.5", OfferName = "Spread" },
                new SGPPrePackOutcomeModel { OutcomeLabel = "+1", OfferName = "De'Andre Hunter Blocks" },
                new SGPPrePackOutcomeModel { OutcomeLabel = "Tie", OfferName = "1st Quarter (3 Way)" }
            }, "")
            {
                OddsChange = prePackBetButtonViewModel1
            });
            // Copies the cell list, so the extended cell gets its own list instance.
            var list = new List<PrePackCellViewModel>(prePackCellViewModels);
            PrePacks = new List<PrePackExtendedVersionCellViewModel>() { new PrePackExtendedVersionCellViewModel(list, null) };
        }
    }
}
