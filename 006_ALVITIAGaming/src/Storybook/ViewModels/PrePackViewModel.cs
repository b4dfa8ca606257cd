/*
 * Storybook view model that shows same-game-parlay pre-pack cells built from hard-coded sample
 * data. The constructor creates a shared event, add-to-betslip model, display odds and
 * SameGameParlayModel, then creates bet-button view models whose commands toggle their own
 * selection. Two PrePackCellViewModel entries are built, with three and four outcomes, each paired
 * with a bet button through OddsChange. When runErrorTask is true, a background task later empties
 * the list and turns on an error view, which lets the empty-filters error state be previewed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Models.PrePacks;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.ViewModels.PrePack;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.ViewModels.Error;
using Xamarin.Forms;
using Event = ALVITIA.Native.Api.SportingEvents.Contracts.Event;

namespace ALVITIA.Gaming.Storybook.ViewModels
{
    public class PrePackViewModel : BaseViewModel
    {
        #region Fields

        private IList<PrePackCellViewModel> _prePacks;
        /// <summary>
        /// Backing field for ErrorViewModel; it stays null until the optional error task runs.
        /// </summary>
        private ErrorViewModel _errorViewModelModel;
        private bool _isErrorViewVisible;
        private SameGameParlayModel _sameGameParlayModel;

        #endregion

        #region Constructors

        /// <summary>
        /// runErrorTask defaults to false, which leaves the page showing the two sample cells with
        /// no error.
        /// </summary>
        public PrePackViewModel(bool runErrorTask = false)
        {

            // Every bet button shares this one event.
            var dKEvent = new Event
            {
                Name = "Name"
            };

            // Two default selections give the parlay model a multi-leg selection list; the same
            // model is shared by all the bet buttons.
            var model = new SameGameParlayAddToBetSlipModel
            {
                EventId = "1",
                Selections = new List<SameGameParlaySelectionModel>
                {
                    new SameGameParlaySelectionModel(),
                    new SameGameParlaySelectionModel(),
                },
                ProviderEventId = "123"
            };

            // The three formats show the same price: +240 American equals 3.4 decimal (1 +
            // 240/100) and 12/5 fractional (240/100).
            var displayOdds = new PrePackDisplayOdds
            {
                American = "+240",
                Decimal = "3.4",
                Fractional = "12/5"
            };

            var parlayPrePackInfo = new SameGameParlayPrePackInfo(
                string.Empty, " ", displayOdds,
                PrePackOriginPage.Default, string.Empty);

            SameGameParlayModel = new SameGameParlayModel(model, parlayPrePackInfo);
            // Applies the odds to the model as American odds with value 240, matching the +240
            // display string.
            SameGameParlayModel.UpdateOdds(displayOdds, 240, OddsType.American);

            var oddsType = OddsType.American;
            // All bet buttons are built with the same event, parlay model, add-to-betslip model,
            // American odds, host page and Over label.
            var firstBetButtonViewModel = new PrePackBetButtonViewModel(
                dKEvent, SameGameParlayModel, model,
                oddsType, BetButtonHostPage.Event, OutcomeModel.LabelType.Over);

            // Each command captures its own button view model and flips IsSelected, so repeated
            // taps alternate between selected and unselected.
            firstBetButtonViewModel.OnClick = new Command(() =>
            {
                firstBetButtonViewModel.IsSelected = !firstBetButtonViewModel.IsSelected;
            });

            var secondBetButtonViewModel = new PrePackBetButtonViewModel(
                dKEvent, SameGameParlayModel, model,
                oddsType, BetButtonHostPage.Event, OutcomeModel.LabelType.Over);

            secondBetButtonViewModel.OnClick = new Command(() =>
            {
                secondBetButtonViewModel.IsSelected = !secondBetButtonViewModel.IsSelected;
            });

            var thirdBetButtonViewModel = new PrePackBetButtonViewModel(
                dKEvent, SameGameParlayModel, model,
                oddsType, BetButtonHostPage.Event, OutcomeModel.LabelType.Over);

            thirdBetButtonViewModel.OnClick = new Command(() =>
            {
                thirdBetButtonViewModel.IsSelected = !thirdBetButtonViewModel.IsSelected;
            });

            // The second cell mixes a very long pick name with shorter ones and holds four
            // outcomes against the first cell's three, to show how the layout handles long text
            // and extra rows.
            PrePacks = new List<PrePackCellViewModel>
            {
                new PrePackCellViewModel(new List<SGPPrePackOutcomeModel>
                {
                    new SGPPrePackOutcomeModel {OutcomeLabel = "Over 8.5", OfferName = "Ayo Dosunmu Points O/U"},
                    new SGPPrePackOutcomeModel {OutcomeLabel = "ALT Hawks +3.5", OfferName = "Spread"},
                    new SGPPrePackOutcomeModel {OutcomeLabel = "+1", OfferName = "De'Andre Hunter Blocks"},
                }, string.Empty) { OddsChange = firstBetButtonViewModel },
                new PrePackCellViewModel(new List<SGPPrePackOutcomeModel>
                {
                    new SGPPrePackOutcomeModel {OutcomeLabel = "Very long pick name goes here", OfferName = "Very long pick name goes here"},
                    new SGPPrePackOutcomeModel {OutcomeLabel = "ALT Hawks +3.5", OfferName = "Spread"},
                    new SGPPrePackOutcomeModel {OutcomeLabel = "+1", OfferName = "De'Andre Hunter Blocks"},
                    new SGPPrePackOutcomeModel {OutcomeLabel = "Tie", OfferName = "1st Quarter (3 Way)"},
                }, string.Empty) { OddsChange = secondBetButtonViewModel },
            };

            // Starts with the error view hidden so the cells show first.
            IsErrorViewVisible = false;

            if (runErrorTask)
            {
                // Fire-and-forget task: the constructor returns at once, and about five seconds
                // later the list is cleared and the error view is shown.
                Task.Run(async () =>
                {
                    await Task.Delay(5000);
                    // Assigning a new empty list rather than clearing the old one makes PrePacks
                    // raise its property change through SetProperty.
                    PrePacks = new List<PrePackCellViewModel>();
                    IsErrorViewVisible = true;
                    // The error uses the QuickSGP empty-filters title, message and action text,
                    // and its action callback does nothing.
                    ErrorViewModel = new ErrorViewModel(
                                        Strings.QuickSGP_ErrorFlow_EmptyFilters_Title,
                                        Strings.QuickSGP_ErrorFlow_EmptyFilters_Message,
                                        Strings.QuickSGP_ErrorFlow_EmptyFilters_ActionTitle,
                                        () => { });
                });
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each setter goes through SetProperty, which updates the backing field and notifies
        /// bindings.
        /// </summary>
        public IList<PrePackCellViewModel> PrePacks
        {
            get => _prePacks;
            set => SetProperty(ref _prePacks, value);
        }

        public ErrorViewModel ErrorViewModel
        {
            get => _errorViewModelModel;
            set => SetProperty(ref _errorViewModelModel, value);
        }

        public bool IsErrorViewVisible
        {
            get => _isErrorViewVisible;
            set => SetProperty(ref _isErrorViewVisible, value);
        }

        public SameGameParlayModel SameGameParlayModel
        {
            get => _sameGameParlayModel;
            set => SetProperty(ref _sameGameParlayModel, value);
        }

        #endregion
    }
}
