/*
 * Turns a flat list into rows of a multi-column list. UpdateSize picks the phone or tablet config
 * by width, sets an orientation and builds the DataTemplates. AdaptItemsForList groups runs of
 * matching items into row view models typed by orientation, and OnSelectTemplate maps each view
 * model type back to its template. The constructor runs UpdateSize with the screen size, but
 * ItemTemplate, column counts and padding are read only when a template creates a cell, so
 * ItemTemplate must be set before the list renders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.DynamicColumnLists
{
    public class DynamicColumnTemplateSelector : DataTemplateSelector
    {
        private readonly ScreenSizeBasedConfig _phoneConfig;
        private readonly ScreenSizeBasedConfig _tabletConfig;
        /// <summary>
        /// Null until the first UpdateSize, so that first call counts as a config change and builds
        /// the templates.
        /// </summary>
        private ScreenSizeBasedConfig _currentConfig;
        /// <summary>
        /// Starts as Portrait, the enum default, until UpdateSize sets it.
        /// </summary>
        private Orientation _currentOrientation;

        private DataTemplate _portrait;
        private DataTemplate _landscape;
        private DataTemplate _portraitLargerFirstItem;
        /// <summary>
        /// Both larger-first-item templates stay null unless the selector was created with
        /// isLargerFirstItem true.
        /// </summary>
        private DataTemplate _landscapeLargerFirstItem;
        private readonly bool _isLargerFirstItem;

        /// <summary>
        /// Last width passed to UpdateSize, used only to detect a width change.
        /// </summary>
        private double _previousWidth;

        public enum UpdateSizeResult
        {
            NoUpdateRequired,
            ResetListIfHeightDependentOnWidth,
            RerunAdaptItemsForList
        }

        public enum Orientation {
            Portrait,
            Landscape
        }

        /// <summary>
        /// Static and shared by all selectors; each constructor increments it, so every selector
        /// gets its own SelectorId, which is passed to every view model it creates.
        /// </summary>
        public static long IdCounter { get; set; }

        public DynamicColumnTemplateSelector(ScreenSizeBasedConfig phoneConfig, ScreenSizeBasedConfig tabletConfig, bool isLargerFirstItem = false) : base()
        {
            IdCounter = IdCounter + 1;
            SelectorId = IdCounter;
            
            _phoneConfig = phoneConfig;
            _tabletConfig = tabletConfig;
            _isLargerFirstItem = isLargerFirstItem;

            UpdateSize(AppHelper.ScreenSize.Width, AppHelper.ScreenSize.Height);
        }

        public long SelectorId { get; }

        public DataTemplate ItemTemplate { get; set; }

        public double SidePadding { get; private set; }
        public int NumColumnsPortrait { get; private set; }
        public int NumColumnsLandscape { get; private set; }

        public UpdateSizeResult UpdateSize(double width, double height)
        {
            var widthChanged = width != _previousWidth;
            _previousWidth = width;
            
            // Widths at or above the tablet BreakPoint use the tablet config; anything narrower
            // uses the phone config.
            var newConfig = width >= _tabletConfig.BreakPoint ? _tabletConfig : _phoneConfig;

            // Landscape needs width greater than height and, if the config sets
            // LandscapeBreakPoint, a width of at least that value: with a breakpoint of 700, a 640
            // by 360 size still counts as Portrait.
            var newOrientation = width > height
                ? (newConfig.LandscapeBreakPoint != null && width < newConfig.LandscapeBreakPoint.Value
                    ? Orientation.Portrait
                    : Orientation.Landscape)
                : Orientation.Portrait;

            var orientationChanged = newOrientation != _currentOrientation;
            _currentOrientation = newOrientation;
            
            var configChanged = _currentConfig != newConfig;
            _currentConfig = newConfig;
            
            // With no config change the templates stay valid: an orientation change still needs
            // the items regrouped for the other column count, while a width change alone may only
            // alter cell heights.
            if (!configChanged)
            {
                if (orientationChanged)
                {
                    return UpdateSizeResult.RerunAdaptItemsForList;
                }
                else if (widthChanged)
                {
                    return UpdateSizeResult.ResetListIfHeightDependentOnWidth;
                }
                else
                {
                    return UpdateSizeResult.NoUpdateRequired;
                }
            }
            
            NumColumnsPortrait = newConfig.PortraitNumColumns;
            NumColumnsLandscape = newConfig.LandscapeNumColumns;
            SidePadding = newConfig.SidePadding;
            
            // These lambdas read NumColumns, SidePadding and ItemTemplate through this when a cell
            // is created, but the spacings come from the captured newConfig.
            _portrait = new DataTemplate(() => new DynamicColumnViewCell(1, NumColumnsPortrait, SidePadding, newConfig.RowSpacing, newConfig.ColumnSpacing, ItemTemplate));
            _landscape = new DataTemplate(() => new DynamicColumnViewCell(1, NumColumnsLandscape, SidePadding, newConfig.RowSpacing, newConfig.ColumnSpacing, ItemTemplate));
            if (_isLargerFirstItem)
            {
                // Larger-first templates build two-row cells whose first item spans two rows and
                // two columns.
                _portraitLargerFirstItem =
                    new DataTemplate(() =>
                        new DynamicColumnViewCell(2, NumColumnsPortrait, SidePadding, newConfig.RowSpacing, newConfig.ColumnSpacing, ItemTemplate, isLargerFirstItem: true));
                
                _landscapeLargerFirstItem =
                    new DataTemplate(() => new DynamicColumnViewCell(2, NumColumnsLandscape, SidePadding, newConfig.RowSpacing, newConfig.ColumnSpacing, ItemTemplate, isLargerFirstItem: true));   
            }
            return UpdateSizeResult.RerunAdaptItemsForList;
        }
        
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Items that are not dynamic-column view models, such as the items AdaptItemsForList
            // passes through unchanged, get null from this selector.
            if (item is BaseDynamicColumnViewModel viewModel)
            {
                if (_portraitLargerFirstItem != null && viewModel is DynamicColumnPortraitLargerFirstItemViewModel)
                {
                    return _portraitLargerFirstItem;
                }
                if (viewModel is DynamicColumnPortraitViewModel)
                {
                    return _portrait;
                }
                if (_landscapeLargerFirstItem != null && viewModel is DynamicColumnLandscapeLargerFirstItemViewModel)
                {
                    return _landscapeLargerFirstItem;
                }
                if (viewModel is DynamicColumnLandscapeViewModel)
                {
                    return _landscape;
                }
            }
            
            return null;
        }

        /// <summary>
        /// Call this after UpdateSize returns RerunAdaptItemsForList; the column count and the view
        /// model types follow the orientation current at the time of the call.
        /// </summary>
        public List<object> AdaptItemsForList(IEnumerable<object> inputList, Predicate<object> isReformattable)
        {
            return AdaptItemsForList(inputList, 
                        _currentOrientation == Orientation.Portrait 
                            ? NumColumnsPortrait
                            : NumColumnsLandscape, 
                        isFirstItem => CreateViewModel(isFirstItem, _currentOrientation, SelectorId), 
                        isReformattable,
                        _isLargerFirstItem);
        }

        private List<object> AdaptItemsForList(IEnumerable<object> inputIEnumerable, int numColumns, Func<bool, BaseDynamicColumnViewModel> createViewModel, Predicate<object> isReformattableItem, bool isFirstItemLarger = false)
        {
            var results = new List<object>();
            var inputList = inputIEnumerable.ToList();
            var index = 0;
            while (index < inputList.Count)
            {
                // Each pass copies a run of non-reformattable items as they are, then cuts the run
                // of reformattable items that follows into rows. Each pass uses up at least one
                // item, so the loop ends.
                var listOfCellsForGrid = inputList.Skip(index).TakeWhile(item => !isReformattableItem(item));
                index += listOfCellsForGrid.Count();
                results.AddRange(listOfCellsForGrid); // normal viewcells

                var itemsToBeDisplayedInGrid =
                    inputList.Skip(index).TakeWhile(item => isReformattableItem(item)).ToList();
                index += itemsToBeDisplayedInGrid.Count;

                var startIndex = 0;
                if (isFirstItemLarger && itemsToBeDisplayedInGrid.Count != 0) // if there are items to be put in grids add the larger viewcell first
                {
                    // A larger-first row has numColumns*2 cells, and the 2x2 first item covers
                    // three more than one cell, so it holds numColumns*2-3 items: with 3 columns
                    // that is 3, the big one and one in each row of the third column.
                    var itemsToBePlacedInLargerviewCell = itemsToBeDisplayedInGrid.Take(numColumns * 2 - 3).ToArray();
                    var viewModel = createViewModel(true);
                    viewModel.Items = itemsToBePlacedInLargerviewCell;
                    results.Add(viewModel);
                    startIndex += itemsToBePlacedInLargerviewCell.Count();
                }
                
                // The remaining items are cut into rows of numColumns, and the last row may be
                // short: 7 items in 3 columns give rows of 3, 3 and 1.
                for (var i = startIndex; i < itemsToBeDisplayedInGrid.Count; i += numColumns) // grids
                {
                    var itemsToBePlacedInViewCell = itemsToBeDisplayedInGrid.Skip(i).Take(numColumns).ToArray();
                    var viewModel = createViewModel(false);
                    viewModel.Items = itemsToBePlacedInViewCell;
                    results.Add(viewModel);
                }
            }

            return results;
        }
        
        /// <summary>
        /// The view model type records the orientation and the row kind, which OnSelectTemplate
        /// uses to pick the matching template.
        /// </summary>
        private static BaseDynamicColumnViewModel CreateViewModel(bool isFirstItem, Orientation orientation, long selectorId)
        {
            if (orientation == Orientation.Landscape)
            {
                return isFirstItem
                    ? (BaseDynamicColumnViewModel) new DynamicColumnLandscapeLargerFirstItemViewModel(selectorId)
                    : new DynamicColumnLandscapeViewModel(selectorId);
            }

            return isFirstItem
                ? (BaseDynamicColumnViewModel) new DynamicColumnPortraitLargerFirstItemViewModel(selectorId)
                : new DynamicColumnPortraitViewModel(selectorId);
        }

        /// <summary>
        /// Builds one plain cell for the current orientation and returns its grid, or null if no
        /// template has been built.
        /// </summary>
        public View GetLoadingView()
        {
            return ((_currentOrientation == Orientation.Portrait ? _portrait : _landscape)?.CreateContent() as ViewCell)
                ?.View;
        }
        
        /// <summary>
        /// These four subclasses add nothing but their type, which OnSelectTemplate checks.
        /// </summary>
        private class DynamicColumnPortraitLargerFirstItemViewModel : BaseDynamicColumnViewModel
        {
            public DynamicColumnPortraitLargerFirstItemViewModel(long selectorId) : base(selectorId)
            {
            }
        }
        
        private class DynamicColumnPortraitViewModel : BaseDynamicColumnViewModel
        {
            public DynamicColumnPortraitViewModel(long selectorId) : base(selectorId)
            {
            }
        }
        
        private class DynamicColumnLandscapeLargerFirstItemViewModel : BaseDynamicColumnViewModel
        {
            public DynamicColumnLandscapeLargerFirstItemViewModel(long selectorId) : base(selectorId)
            {
            }
        }
        
        private class DynamicColumnLandscapeViewModel : BaseDynamicColumnViewModel
        {            
            public DynamicColumnLandscapeViewModel(long selectorId) : base(selectorId)
            {
            }
        }
    }
}
