using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.SportingEvents.Misc;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming
{
    public static class SportListMemberFactory
    {
        /// <summary>
        /// Creates a view model for a SportListMemberControl. It is complicated.
        /// Hopefully we can keep most of the logic out of the code-behind now.
        /// When you need a sport bet list member, call this to create the view model (and pass it to the factory method in the code-behind).
        /// Then the view model handles the obvious abstractions, like column widths, styles, etc.
        /// </summary>
        /// <param name="searchableString">A string that populates x:Name. This is used by deeplinking for discovering the listview item control for scrolling to it.</param>
        public static BetComponentViewModel CreateBetComponentViewModel(List<string> columnNames = null, System.Tuple<string, string> eventGroupIdAndName = null, int? offerSubcategoryId = -1, string tabName = "", EventViewModel eventVM = null, System.Action<object> offerChildItemSelectedAction = null, bool isFirstTileForEventFirstEventSubcategory = false, int columnWidth = -1, bool topPadding = false, int height = -1)
        {
            var viewModel = Create(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, eventVM, null, isFirstTileForEventFirstEventSubcategory, columnWidth);
            viewModel.TopPadding = topPadding;
            viewModel.RowHeight = height;
            return viewModel;
        }

        private static BetComponentViewModel Create(List<string> columnNames, System.Tuple<string, string> eventGroupIdAndName, int? offerSubcategoryId, string tabName, EventViewModel eventViewModel, string searchableString, bool isFirstEvent, int columnWidth)
        {
            // special event cases
            if (eventViewModel != null)
            {
                // Event rows take precedence over the column-count rules. Name-only views are
                // checked first, then events that have not started or have no interval names, then
                // live events with interval names.
                if (eventViewModel.IsNameView)
                {
                    return new EventNameBetComponentViewModel(columnNames, eventViewModel, eventGroupIdAndName, offerSubcategoryId, tabName, isFirstEvent);
                }

                if (eventViewModel.IsNotStarted || !eventViewModel.HasIntervalNames)
                {
                    return new PrematchEventBetComponentViewModel(columnNames, eventViewModel, eventGroupIdAndName, offerSubcategoryId, tabName, isFirstEvent);
                }

                return new EventBetComponentViewModel(columnNames, eventViewModel, eventGroupIdAndName, offerSubcategoryId, tabName, isFirstEvent);
            }

            // A null column list matches no case and falls through to the default layout.
            switch (columnNames?.Count)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    return new ColumnWithPaddingBetComponentViewModel(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, false, columnWidth);

                // Four columns means one leading label plus three bet columns. That is why the
                // check skips index 0.
                case 4:
                    // special cases for plays like "Man Utd + Spurs 1 - 2"
                    if (columnNames.Skip(1).Any(columnName =>
                        {
                            var s = columnName?.Trim();
                            // A column is treated as too long for one line when it contains a
                            // space and is at least 12 characters after trimming, for example "Man
                            // Utd + Spurs".
                            return s?.Contains(" ") == true && s.Length >= 12;
                        }))
                    {
                        // An empty leading label means there is no live tag, so the two-line
                        // layout gets bottom padding instead.
                        return string.IsNullOrEmpty(columnNames[0])
                            ? (BetComponentViewModel)new TwoLineBottomPaddingColumnBetComponentViewModel(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, false, columnWidth)
                            : new TwoLineColumnBetComponentViewModel(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, false, columnWidth);
                    }

                    // no live "tag" - hence needs margin at the bottom
                    if (string.IsNullOrEmpty(columnNames[0]))
                    {
                        return new ColumnWithPaddingBetComponentViewModel(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, false, columnWidth);
                    }

                    // standard three columns and a name
                    break;
            }

            // This handles four columns whose leading label is not empty and short, and any count
            // above four. Only this layout receives the searchable string.
            return new BetComponentViewModel(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, searchableString: searchableString, columnWidth: columnWidth);
        }
    }
}
