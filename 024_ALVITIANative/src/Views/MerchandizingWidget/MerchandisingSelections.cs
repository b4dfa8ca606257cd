/*
 * Shows a list of selection view models as stacked cells with a view-all cell, and fades the extra
 * rows in as the control grows. Assigning Selections rebuilds the cells, and with more than four
 * selections the rows from the fourth on start transparent. OnSizeAllocated maps the current
 * height, between UNEXPANDED_HEIGHT and GetExpandedHeight, to an opacity for those rows and sets
 * the view-all cell's IsFullyExpanded. Theme flows to every cell, and the view-all cell gets the
 * selection count through ViewAllCellNumLegsConverter.
 */
using System.Collections.Generic;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.MerchandizingWidget
{
    public class MerchandisingSelections : AbsoluteLayout
    {
        private readonly StackLayout _selectionsStack;
        private readonly ViewAllSelectionCell _viewAllCell;

        public const int MAX_STATIC_SELECTIONS = 4;
        private const int MAX_UNEXPANDED_SELECTIONS = 3;
        private const double SELECTION_ROW_HEIGHT = 22.0;
        private const double VIEW_ALL_ROW_HEIGHT = 24.0;
        public const double UNEXPANDED_HEIGHT = 90;

        /// <summary>
        /// This margin is trimmed off both ends of the fade range: 1 on iOS and 3 elsewhere.
        /// </summary>
        private static readonly double _changeError = Device.RuntimePlatform == Device.iOS ? 1 : 3;
        /// <summary>
        /// A height that differs from the last handled height by less than this is ignored.
        /// </summary>
        private const double CHANGE_THRESHOLD = .05;

        private double _previousHeight = UNEXPANDED_HEIGHT;

        /// <summary>
        /// Four or fewer selections keep the collapsed height. Otherwise the height is one row per
        /// selection plus the view-all row, e.g. 6 gives 22 × 6 + 24 = 156.
        /// </summary>
        public static double GetExpandedHeight(int numSelections)
        {
            if (numSelections <= MAX_STATIC_SELECTIONS)
            {
                return UNEXPANDED_HEIGHT;
            }

            return SELECTION_ROW_HEIGHT * numSelections + VIEW_ALL_ROW_HEIGHT;
        }

        private double ExpandedHeight => GetExpandedHeight(Selections?.Count ?? 0);

        public MerchandisingSelections()
        {
            VerticalOptions = LayoutOptions.Fill;
            HorizontalOptions = LayoutOptions.Fill;

            _selectionsStack = new StackLayout {Spacing = 2, IsClippedToBounds = true};
            _viewAllCell = new ViewAllSelectionCell();
            _viewAllCell.SetBinding(SelectionCell.ThemeProperty,
                new Binding("Theme", source: this));
            _viewAllCell.SetBinding(ViewAllSelectionCell.NumberOfLegsProperty,
                new Binding("Selections", converter: new ViewAllCellNumLegsConverter(), source: this));

            // With all-proportional flags, both rectangles resolve to the full bounds, so the
            // stack and the view-all cell overlap.
            Children.Add(_selectionsStack, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            Children.Add(_viewAllCell, new Rectangle(0, 1, 1, 1), AbsoluteLayoutFlags.All);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (Selections == null || Selections.Count == 0 || 
                (System.Math.Abs(height - _previousHeight) < CHANGE_THRESHOLD))
            {
                return;
            }

            // Heights below the collapsed size change nothing and leave the stored height as it
            // was.
            if (height < UNEXPANDED_HEIGHT)
            {
                return;
            }

            var changeFrom = UNEXPANDED_HEIGHT + _changeError;
            var changeTo = ExpandedHeight - _changeError;

            double opacity;

            if (height <= changeFrom)
            {
                opacity = 0;
                if (_viewAllCell.IsFullyExpanded)
                {
                    _viewAllCell.IsFullyExpanded = false;
                }
            }
            else if (height < changeTo)
            {
                // The opacity is the fraction of the way from the collapsed to the expanded
                // height. For example, six selections on Android give 120 → (120 − 90) / (156 −
                // 90) ≈ 0.45.
                opacity = (height - UNEXPANDED_HEIGHT) / (ExpandedHeight - UNEXPANDED_HEIGHT);
                if (_viewAllCell.IsFullyExpanded)
                {
                    _viewAllCell.IsFullyExpanded = false;
                }
            }
            else
            {
                // At or beyond changeTo, the rows are fully shown and the view-all cell switches
                // to its expanded state.
                opacity = 1;
                if (!_viewAllCell.IsFullyExpanded)
                {
                    _viewAllCell.IsFullyExpanded = true;
                }
            }

            // Only stacks with more than four cells have hidden rows to fade.
            if (opacity >= 0 && _selectionsStack.Children.Count > MAX_STATIC_SELECTIONS)
            {
                // start after the unexpanded selections since theyre always visible
                for (var i = MAX_UNEXPANDED_SELECTIONS; i < _selectionsStack.Children.Count; i++)
                {
                    // Returning here also skips storing the height, so the next allocation is
                    // compared against the older value.
                    if (!(_selectionsStack.Children[i] is SelectionCell cell))
                    {
                        // bail out if one child isn't a cell
                        return;
                    }

                    cell.Opacity = opacity;
                }
            }

            // The height is recorded only once a resize has been fully handled, and the threshold
            // check above uses it.
            _previousHeight = height;
        }

        /// <summary>
        /// The callback fires when a different list is assigned, not when the same instance is
        /// modified.
        /// </summary>
        public static readonly BindableProperty SelectionsProperty = BindableProperty.Create(nameof(Selections),
            typeof(List<SelectionCellViewModel>), typeof(MerchandisingSelections),
            propertyChanged: (bindable, _, _) => (bindable as MerchandisingSelections)?.UpdateSelections());

        public List<SelectionCellViewModel> Selections
        {
            get => (List<SelectionCellViewModel>) GetValue(SelectionsProperty);
            set => SetValue(SelectionsProperty, value);
        }

        private void UpdateSelections()
        {
            if (Selections == null || Selections.Count == 0) return;

            _selectionsStack.Children.Clear();

            // Only with more than four selections are the rows from index 3 on created
            // transparent, for OnSizeAllocated to fade in.
            var hasChevronCell = Selections.Count > MAX_STATIC_SELECTIONS;
            for (var i = 0; i < Selections.Count; i++)
            {
                var selection = Selections[i];

                var cell = new SelectionCell
                {
                    IsFirstSelection = i == 0,
                    Opacity = (hasChevronCell && i >= MAX_UNEXPANDED_SELECTIONS) ? 0 : 1,
                    BindingContext = selection
                };
                cell.SetBinding(SelectionCell.IconProperty, new Binding(nameof(SelectionCellViewModel.Icon)));
                cell.SetBinding(SelectionCell.TeamLogoMetadataProperty, new Binding(nameof(SelectionCellViewModel.TeamLogoMetadata)));
                cell.SetBinding(SelectionCell.SelectionNameProperty, new Binding(nameof(SelectionCellViewModel.SelectionName)));
                // Theme follows this control, while the other bindings read from the cell's own
                // view model.
                cell.SetBinding(SelectionCell.ThemeProperty, new Binding(nameof(Theme), source: this));
                _selectionsStack.Children.Add(cell);
            }
        }
        
        public static readonly BindableProperty ThemeProperty = BindableProperty.Create(nameof(Theme),
            typeof(MerchWidgetColorTheme), typeof(MerchandisingSelections), MerchWidgetColorTheme.DarkMode);

        public MerchWidgetColorTheme Theme
        {
            get => (MerchWidgetColorTheme) GetValue(ThemeProperty);
            set => SetValue(ThemeProperty, value);
        }
    }

    /// <summary>
    /// Turns the Selections list into its item count for NumberOfLegs. Anything that is not an
    /// IList, including null, yields 0.
    /// </summary>
    internal class ViewAllCellNumLegsConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is System.Collections.IList selections))
            {
                return 0;
            }

            return selections.Count;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
