/*
 * Groups a list of bet button view models into rows of one, two or three buttons, filling the
 * empty slots of a short last row with placeholder buttons from a supplied factory. The
 * constructor makes an optional offer header (one-line or two-line) and builds the row list for
 * the chosen mode. RowsForButtons then exposes that list as IListMember items. UpdateOfferGrouping
 * later replaces the stored parameters, renames any existing header and rewrites the buttons of
 * the existing rows in place, never adding or removing rows. GamePropsOfferGroupingUpdateParams
 * carries these inputs and derives the expected row count and an open flag.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// Representation of all available to user options after combining related offers inside a single grouping.
    /// Combining grouped markets is triggered by switching from the single market view to the multi-market view.
    /// </summary>
    public class GamePropsOfferGrouping
    {
        public GamePropsOfferGrouping(GamePropsOfferGroupingUpdateParams gamePropsOfferGroupingUpdateParams)
        {
            CurrentGamePropsOfferGrouping = gamePropsOfferGroupingUpdateParams;
            ProviderOfferId = gamePropsOfferGroupingUpdateParams.ProviderOfferId;
            // With no offer name there is no header, and later updates only rename a header that
            // already exists, so a grouping built without a name never gets one.
            OfferHeaderViewModel = gamePropsOfferGroupingUpdateParams.OfferName == null
                ? null
                : gamePropsOfferGroupingUpdateParams.IsTwoLineOfferHeader
                    ? new TwoLineOfferHeaderViewModel(offerHeader:gamePropsOfferGroupingUpdateParams.OfferName,searchableString:gamePropsOfferGroupingUpdateParams.OfferName,providerOfferId:gamePropsOfferGroupingUpdateParams.ProviderOfferId)
                    : new OfferHeaderViewModel(gamePropsOfferGroupingUpdateParams.OfferName,
                gamePropsOfferGroupingUpdateParams.OfferName, gamePropsOfferGroupingUpdateParams.ProviderOfferId);

            BuildRows(gamePropsOfferGroupingUpdateParams.BetButtonViewModels, gamePropsOfferGroupingUpdateParams.GamePropsBuilderMode, gamePropsOfferGroupingUpdateParams.EventName, gamePropsOfferGroupingUpdateParams.CreatePlaceholderBetButtonViewModel);
        }

        /// <summary>
        /// Creates rows of button view models that will be visible to the user. Based on market mode of this grouping.
        /// Placeholder is used for cases when there is no bet button available hence this row view model is built with a non-clickable placeholder button.
        /// </summary>
        private void BuildRows(List<BetButtonViewModel> betButtonViewModels,
            GamePropsBuilderMode gamePropsBuilderMode, string? eventName,
            Func<BetButtonViewModel> createPlaceholderBetButtonViewModel)
        {
            // Only the list for the given mode is assigned and the other two stay null. Any mode
            // not listed here builds no list, so RowsForButtons ends up null.
            switch (gamePropsBuilderMode)
            {
                case GamePropsBuilderMode.OneButtonRow:
                    OneButtonEvenSplitRowViewModels = new List<OneButtonEvenSplitRowViewModel>();
                    foreach (var betButtonViewModel in betButtonViewModels)
                    {
                        OneButtonEvenSplitRowViewModel row = new OneButtonEvenSplitRowViewModel(
                            outcomeOne: betButtonViewModel, eventName);
                        OneButtonEvenSplitRowViewModels.Add(row);
                    }

                    break;
                case GamePropsBuilderMode.TwoButtonRow:
                    TwoButtonEvenSplitRowViewModels = new List<TwoButtonEvenSplitRowViewModel>();
                    // Steps by two, so five buttons give rows (0,1), (2,3) and (4, placeholder),
                    // which is three rows.
                    for (int i = 0; i < betButtonViewModels.Count; i = i + 2)
                    {
                        TwoButtonEvenSplitRowViewModel row = new TwoButtonEvenSplitRowViewModel(
                            betButtonViewModels[i],
                            i + 1 >= betButtonViewModels.Count
                                ? createPlaceholderBetButtonViewModel()
                                : betButtonViewModels[i + 1], eventName);
                        TwoButtonEvenSplitRowViewModels.Add(row);
                    }

                    break;
                case GamePropsBuilderMode.ThreeButtonRow:
                    ThreeButtonEvenSplitRowViewModels = new List<ThreeButtonEvenSplitRowViewModel>();
                    // Seven buttons give (0,1,2), (3,4,5) and (6, placeholder, placeholder). The
                    // factory is called once for each empty slot.
                    for (int i = 0; i < betButtonViewModels.Count; i = i + 3)
                    {
                        ThreeButtonEvenSplitRowViewModel row = new ThreeButtonEvenSplitRowViewModel(
                            betButtonViewModels[i],
                            i + 1 >= betButtonViewModels.Count
                                ? createPlaceholderBetButtonViewModel()
                                : betButtonViewModels[i + 1],
                            i + 2 >= betButtonViewModels.Count
                                ? createPlaceholderBetButtonViewModel()
                                : betButtonViewModels[i + 2], eventName);
                        ThreeButtonEvenSplitRowViewModels.Add(row);
                    }

                    break;
            }

            // Null-coalescing picks the first list that is not null, which is the one list built
            // above. An empty button list gives an empty row list, not null.
            RowsForButtons = OneButtonEvenSplitRowViewModels?.Select(row => (IListMember)row)
                .ToList() ?? TwoButtonEvenSplitRowViewModels?.Select(row => (IListMember)row)
                .ToList() ?? ThreeButtonEvenSplitRowViewModels?.Select(row => (IListMember)row).ToList();
        }


        /// <summary>
        /// The number of rows stays as it was when the rows were built, and only their outcomes
        /// change. Button k goes to row k / width, slot k % width. Example in two-button mode with
        /// three rows from five buttons: an update with four buttons fills row 2 (indexes 4 and 5)
        /// with two placeholders, while an update with eight buttons leaves indexes 6 and 7
        /// unshown.
        /// </summary>
        private void UpdateRows(List<BetButtonViewModel> betButtonViewModels,
            Func<BetButtonViewModel> createPlaceholderBetButtonViewModel)
        {
            // Declared once and assigned inside each multi-button case, since the one-button case
            // uses the row index directly.
            int numberOfButtonsPerRow;
            switch (CurrentGamePropsOfferGrouping.GamePropsBuilderMode)
            {
                case GamePropsBuilderMode.OneButtonRow:
                    for (int i = 0; i < OneButtonEvenSplitRowViewModels.Count; i++)
                    {
                        var rowViewModel = OneButtonEvenSplitRowViewModels[i];
                        rowViewModel.OutcomeOne = GetBetButtonForIndex(i, betButtonViewModels,
                            createPlaceholderBetButtonViewModel);
                    }

                    break;
                case GamePropsBuilderMode.TwoButtonRow:
                    numberOfButtonsPerRow = 2;
                    for (int i = 0; i < TwoButtonEvenSplitRowViewModels.Count; i++)
                    {
                        var rowViewModel = TwoButtonEvenSplitRowViewModels[i];
                        var startingIndex = i * numberOfButtonsPerRow;
                        rowViewModel.OutcomeOne = GetBetButtonForIndex(startingIndex, betButtonViewModels,
                            createPlaceholderBetButtonViewModel);
                        rowViewModel.OutcomeTwo = GetBetButtonForIndex(startingIndex + 1, betButtonViewModels,
                            createPlaceholderBetButtonViewModel);
                    }

                    break;
                case GamePropsBuilderMode.ThreeButtonRow:
                    numberOfButtonsPerRow = 3;
                    for (int i = 0; i < ThreeButtonEvenSplitRowViewModels.Count; i++)
                    {
                        var rowViewModel = ThreeButtonEvenSplitRowViewModels[i];
                        var startingIndex = i * numberOfButtonsPerRow;
                        rowViewModel.OutcomeOne = GetBetButtonForIndex(startingIndex, betButtonViewModels,
                            createPlaceholderBetButtonViewModel);
                        rowViewModel.OutcomeTwo = GetBetButtonForIndex(startingIndex + 1, betButtonViewModels,
                            createPlaceholderBetButtonViewModel);
                        rowViewModel.OutcomeThree = GetBetButtonForIndex(startingIndex + 2, betButtonViewModels,
                            createPlaceholderBetButtonViewModel);
                    }

                    break;
                // Unlisted modes leave the rows untouched.
                default:
                    return;
            }
        }

        public string ProviderOfferId { get; set; }
        public OfferHeaderViewModel? OfferHeaderViewModel { get; set; }
        public List<IListMember>? RowsForButtons { get; private set; }
        public List<OneButtonEvenSplitRowViewModel>? OneButtonEvenSplitRowViewModels { get; set; }
        public List<TwoButtonEvenSplitRowViewModel>? TwoButtonEvenSplitRowViewModels { get; set; }
        public List<ThreeButtonEvenSplitRowViewModel>? ThreeButtonEvenSplitRowViewModels { get; set; }

        /// <summary>
        /// Holds the latest parameters, set by the constructor and replaced on each update.
        /// UpdateRows reads the mode from here.
        /// </summary>
        public GamePropsOfferGroupingUpdateParams CurrentGamePropsOfferGrouping { get; private set; }
        public void UpdateOfferGrouping(GamePropsOfferGroupingUpdateParams gamePropsOfferGrouping)
        {
            // Must be stored before UpdateRows runs, because UpdateRows switches on the mode of
            // this property.
            CurrentGamePropsOfferGrouping = gamePropsOfferGrouping;

            // IsTwoLineOfferHeader is not checked again here, so the header keeps the kind it was
            // built with.
            if (OfferHeaderViewModel != null)
            {
                OfferHeaderViewModel.OfferHeader = gamePropsOfferGrouping.OfferName;
                OfferHeaderViewModel.SearchableString = gamePropsOfferGrouping.OfferName;
            }
            
            UpdateRows(gamePropsOfferGrouping.BetButtonViewModels, gamePropsOfferGrouping.CreatePlaceholderBetButtonViewModel);
        }

        /// <summary>
        /// Any index at or past the end of the list gets a new placeholder from the factory instead
        /// of a button.
        /// </summary>
        private BetButtonViewModel GetBetButtonForIndex(int index,
            List<BetButtonViewModel> betButtonViewModels, Func<BetButtonViewModel> createPlaceholderBetButtonViewModel)
        {
            return index >= betButtonViewModels.Count ? createPlaceholderBetButtonViewModel() : betButtonViewModels[index];
        }
    }

    /// <summary>
    /// Input for both building and updating a grouping. The mode and button list decide the row
    /// layout, and the factory supplies fillers for empty slots.
    /// </summary>
    public class GamePropsOfferGroupingUpdateParams
    {
        public GamePropsBuilderMode GamePropsBuilderMode { get; init; }
        public List<BetButtonViewModel> BetButtonViewModels { get; init; }

        /// <summary>
        /// Based on a bet button count and market mode represent the number of rows that will be built in a future.
        /// </summary>
        public int ProspectiveNumberOfButtonRows
        {
            get
            {
                // Any mode other than two or three buttons counts as one button per row.
                var numberOfButtonsPerRow = this.GamePropsBuilderMode switch
                {
                    GamePropsBuilderMode.ThreeButtonRow => 3,
                    GamePropsBuilderMode.TwoButtonRow => 2,
                    _ => 1 ///  GamePropsBuilderMode.OneButtonRow
                };

                // Rounds up so a partly filled row still counts: seven buttons in three-button
                // mode give 7 / 3 = 2.33, which becomes 3, the same number of rows BuildRows
                // makes.
                return (int)Math.Ceiling((double)BetButtonViewModels.Count / numberOfButtonsPerRow);
            }
        }

        /// <summary>
        /// Returns open if at least one bet option is not closed.
        /// Otherwise disclosure could be hidden.
        /// </summary>
        public bool IsOpen =>
            BetButtonViewModels?.Any(button => button?.IsOfferClosed == false) ?? false;

        public string? OfferName { get; init; }
        public string? ProviderOfferId { get; init; }
        public string? EventName { get; init; }
        /// <summary>
        /// Placeholder is used as a filler for the row if a button is not present. <br/>
        /// It is used as a filler for a second spot in a row with one visible option. <br/>
        /// It is a non-clickable representation of a button to keep an even button distribution in a row.
        /// </summary>
        public Func<BetButtonViewModel> CreatePlaceholderBetButtonViewModel { get; init; }
        /// <summary>
        /// Read only by the constructor to choose the header type.
        /// </summary>
        public bool IsTwoLineOfferHeader { get; init; }
    }
}
