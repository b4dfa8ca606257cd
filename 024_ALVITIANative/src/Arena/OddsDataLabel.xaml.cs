/*
 * Shows one odds value as a text label beside a state area that holds either a coloured arrow
 * glyph or a grey badge with an uppercased state word. Data, DataOpacity, DataLineBreakMode and
 * DataMaxLines are bindable properties that pass straight through to DataLabel. DataState drives
 * ProcessUpdate, which decides which child views are visible and restyles them. The strategy
 * chosen at construction is kept in _dataStrategyEnum and sets the badge width, padding, spacing
 * and whether the value stays visible beside the badge. IsWagerSplitMode is read on each state
 * change to pick the smaller or larger heights and fonts.
 */
using ALVITIA.Native.Effects;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OddsDataLabel : StackLayout
    {
        /// <summary>
        /// Bindable properties do not run their change handler for the default value, so with
        /// DataState at None the XAML layout stays as declared until some other state is set.
        /// </summary>
        public static readonly BindableProperty DataStateProperty = BindableProperty.Create("DataState", typeof(DataStateEnum), typeof(OddsDataLabel), DataStateEnum.None, BindingMode.OneWay, null, HandleArrowStatePropertyChanged);
        public static readonly BindableProperty DataOpacityProperty = BindableProperty.Create("DataOpacity", typeof(double), typeof(OddsDataLabel), 1.00d, BindingMode.OneWay, null, HandleDataOpacityPropertyChanged);
        public static readonly BindableProperty DataLineBreakModeProperty = BindableProperty.Create("DataLineBreakMode", typeof(LineBreakMode), typeof(OddsDataLabel), LineBreakMode.NoWrap, BindingMode.TwoWay, null, HandleDataLineBreakModePropertyChanged);
        public static readonly BindableProperty DataMaxLinesProperty = BindableProperty.Create("DataMaxLines", typeof(int), typeof(OddsDataLabel), -1, BindingMode.TwoWay, null, HandleDataMaxLinesPropertyChanged);
        public static readonly BindableProperty DataProperty = BindableProperty.Create("Data", typeof(string), typeof(OddsDataLabel), string.Empty, BindingMode.OneWay, null, HandleDataPropertyChanged);


        /// <summary>
        /// Set once at the end of the constructor and read by UpdateClosedSuspendedState to choose
        /// the badge layout.
        /// </summary>
        private DataStrategyEnum _dataStrategyEnum;
        /// <summary>
        /// ClosedWidth and SuspendedWidth are base minimum widths for the badge, which
        /// UpdateClosedSuspendedState widens by a strategy-specific amount. IconWidth is the arrow
        /// area's width outside wager split mode.
        /// </summary>
        private static double ClosedWidth = 51f;
        private static double SuspendedWidth = 76f;
        private static double IconWidth = 25f;
        // Read from the mode when used, since the mode is set only after the constructor has run.
        public Style BetOddsStateStyle => IsWagerSplitMode == OddsStyleMode.WagerSplit ? LabelStyles.Get(LabelStyleType.Body) : LabelStyles.Get(LabelStyleType.TAGS, LabelStyleSize.Large);
        public Style SelectionLineStateStyle => IsWagerSplitMode == OddsStyleMode.WagerSplit ? LabelStyles.Get(LabelStyleType.Body) : LabelStyles.Get(LabelStyleType.TAGS, LabelStyleSize.Medium);
        /// <summary>
        /// This is a plain property with no change callback, so a new value only shows after the
        /// next DataState change restyles the view.
        /// </summary>
        public OddsStyleMode IsWagerSplitMode { get; set; }

        /// <summary>
        /// XAML and other callers that use the parameterless constructor get the SelectionLine
        /// layout.
        /// </summary>
        public OddsDataLabel() : this(DataStrategyEnum.SelectionLine) { }

        public OddsDataLabel(DataStrategyEnum dataStrategyEnum)
        {
            switch (dataStrategyEnum)
            {
                // BetOdds shares this branch with any strategy value that is not listed. It uses
                // heights of 16 or 20 and keeps the XAML child order.
                case DataStrategyEnum.BetOdds:
                default:
                    MinimumHeightRequest = IsWagerSplitMode == OddsStyleMode.WagerSplit ? 16 : 20;
                    InitializeComponent();
                    StateView.HeightRequest = IsWagerSplitMode == OddsStyleMode.WagerSplit ? 16 : 20;
                    StateView.MinimumHeightRequest = IsWagerSplitMode == OddsStyleMode.WagerSplit ? 16 : 20;
                    break;
                case DataStrategyEnum.SelectionLine:
                    MinimumHeightRequest = IsWagerSplitMode == OddsStyleMode.WagerSplit ? 14 : 16;
                    InitializeComponent();
                    StateView.HeightRequest = IsWagerSplitMode == OddsStyleMode.WagerSplit ? 14 : 16;
                    // Removing and re-adding StateView moves it to the end of Children, so in this
                    // strategy the state area is stacked after every other child.
                    Children.Remove(StateView);
                    Children.Add(StateView);
                    DataLabel.VerticalTextAlignment = TextAlignment.Start;
                    break;
            }

            _dataStrategyEnum = dataStrategyEnum;

            // Both strategies start with the BetOdds state style. SelectionLine's own style is
            // applied only when a closed or suspended state arrives.
            StateLabel.Style = BetOddsStateStyle;
        }

        /// <summary>
        /// Turns the state area into a grey badge with white uppercase text. Suspended takes
        /// SuspendedWidth and any other state takes ClosedWidth. For example, Suspended under
        /// BetOdds gives 76 + 15 = 91, and Closed under SelectionLine gives 51 + 0 = 51.
        /// </summary>
        private static void UpdateClosedSuspendedState(OddsDataLabel view, string stateText)
        {
            var widthRequest = view.DataState == DataStateEnum.Suspended ? SuspendedWidth : ClosedWidth;
            int addedWidth;
            switch (view._dataStrategyEnum)
            {
                case DataStrategyEnum.BetOdds:
                    addedWidth = 15;
                    view.StateView.MinimumWidthRequest = widthRequest + addedWidth;
                    view.StateView.HeightRequest = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? 16 : 20;
                    view.StateLabel.TextColor = ArenaColors.Get(ColorName.White);
                    view.StateLabel.Text = stateText.ToUpper();
                    view.StateLabel.Style = view.BetOddsStateStyle;
                    view.StateView.BackgroundColor = ArenaColors.Get(ColorName.Grey, 700);
                    view.StateView.Padding = new Thickness(6, 0);
                    view.ForceLayout();
                    view.StateLabel.IsVisible = true;
                    view.StateView.IsVisible = true;
                    view.Spacing = 0;
                    view.DataLabel.FontSize = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? 12 : 14;
                    view.DataLabel.FontFamily = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? "SFProText" : "Heavy";
                    view.DataLabel.BackgroundColor = Color.Transparent;
                    // Under BetOdds the badge replaces the odds value, so DataLabel is hidden and
                    // the items are packed with zero spacing.
                    view.DataLabel.IsVisible = false;
                    break;
                case DataStrategyEnum.SelectionLine:
                    addedWidth = 0;
                    view.StateView.MinimumWidthRequest = widthRequest + addedWidth;
                    view.StateView.HeightRequest = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? 14 : 16;
                    view.StateLabel.TextColor = ArenaColors.Get(ColorName.White);
                    view.StateLabel.Text = stateText.ToUpper();
                    view.StateLabel.Style = view.SelectionLineStateStyle;
                    view.StateView.BackgroundColor = ArenaColors.Get(ColorName.Grey, 700);
                    view.StateView.Padding = new Thickness(5, 0);
                    view.ForceLayout();
                    view.StateLabel.IsVisible = true;
                    view.StateView.IsVisible = true;
                    view.Spacing = 8;
                    view.DataLabel.FontSize = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? 12 : 14;
                    view.DataLabel.FontFamily = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? "SFProText" : "Heavy";
                    view.DataLabel.BackgroundColor = ArenaColors.Get(ColorName.Yellow, 700, 0.6f);
                    // Under SelectionLine the value stays visible on a translucent yellow
                    // background, with 8 units between it and the badge.
                    view.DataLabel.IsVisible = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Switches the state area from badge to arrow. It first hides StateView and StateLabel and
        /// clears the badge background and padding, then sets the glyph, colour and fonts. Only
        /// after the new layout is done are DataLabel, ArrowLabel and StateView shown again. The
        /// value is highlighted in translucent yellow as it is for a SelectionLine badge.
        /// </summary>
        private static void UpdateUpDownStates(OddsDataLabel view, string iconAlias, ColorName colorName)
        {
            view.Spacing = 2;
            view.StateView.IsVisible = false;
            view.StateLabel.IsVisible = false;
            view.StateView.HeightRequest = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? 16 : 20;
            view.StateView.MinimumHeightRequest = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? 16 : 20;
            view.StateView.BackgroundColor = Color.Transparent;
            view.StateView.Padding = new Thickness(0);
            view.DataLabel.BackgroundColor = ArenaColors.Get(ColorName.Yellow, 700, 0.6f);
            view.ArrowLabel.Style = null;
            view.ArrowLabel.Text = iconAlias;
            view.DataLabel.FontSize = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? 12 : 14;
            view.DataLabel.FontFamily = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? "SFProText" : "Heavy";
            view.ArrowLabel.FontSize = view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? 12 : 14;
            // The arrow text is an icon-font glyph, so it needs the Icons family rather than the
            // value label's text font.
            view.ArrowLabel.FontFamily = "Icons";
            view.ArrowLabel.TextColor = ArenaColors.Get(colorName, 700);
            // Assigns StateView's bounds directly: 16 wide in wager split mode, otherwise
            // IconWidth (25), keeping the current height.
            view.StateView.Layout(new Rectangle(0, 0, view.IsWagerSplitMode == OddsStyleMode.WagerSplit ? 16 : IconWidth, view.StateView.Height));
            view.ForceLayout();
            view.DataLabel.IsVisible = true;
            view.ArrowLabel.IsVisible = true;
            view.StateView.IsVisible = true;
        }

        /// <summary>
        /// Maps each state to a look. Down shows a red glyph and Up a green one. Closed and
        /// Suspended show a badge. Loading hides everything, and None or any other value shows only
        /// the plain value.
        /// </summary>
        private static void ProcessUpdate(DataStateEnum casted, OddsDataLabel view)
        {
            switch (casted)
            {
                case DataStateEnum.Down:
                    UpdateUpDownStates(view, "\ue960", ColorName.Red);
                    break;
                case DataStateEnum.Up:
                    UpdateUpDownStates(view, "\ue961", ColorName.Green);
                    break;
                case DataStateEnum.Closed:
                case DataStateEnum.Suspended:
                    // A badge state leaves no room for an arrow, so the arrow is hidden before the
                    // badge layout runs.
                    view.ArrowLabel.IsVisible = false;
                    // The enum member name becomes the badge text and is uppercased later, so
                    // Closed shows as CLOSED and Suspended as SUSPENDED.
                    UpdateClosedSuspendedState(view, casted.ToString());
                    break;
                case DataStateEnum.Loading:
                    view.DataLabel.IsVisible = false;
                    view.StateLabel.IsVisible = false;
                    view.ArrowLabel.IsVisible = false;
                    // Loading hides all four parts, including the value, so stale odds are not
                    // shown while new data is fetched.
                    view.StateView.IsVisible = false;
                    break;
                default:
                    // Removes any yellow highlight left over from an earlier state so the value
                    // returns to a plain look.
                    view.DataLabel.BackgroundColor = Color.Transparent;
                    view.DataLabel.IsVisible = true;
                    view.StateLabel.IsVisible = false;
                    view.StateView.IsVisible = false;
                    view.ArrowLabel.IsVisible = false;
                    break;
            }
        }


        public DataStateEnum DataState
        {
            get => (DataStateEnum)GetValue(DataStateProperty);
            set => SetValue(DataStateProperty, value);
        }

        public double DataOpacity
        {
            get => (double)GetValue(DataOpacityProperty);
            set => SetValue(DataOpacityProperty, value);
        }

        public LineBreakMode DataLineBreakMode
        {
            get => (LineBreakMode)GetValue(DataLineBreakModeProperty);
            set => SetValue(DataLineBreakModeProperty, value);
        }

        public int DataMaxLines
        {
            get => (int)GetValue(DataMaxLinesProperty);
            set => SetValue(DataMaxLinesProperty, value);
        }

        public string Data
        {
            get => (string)GetValue(DataProperty);
            set => SetValue(DataProperty, value);
        }

        private static void HandleArrowStatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is OddsDataLabel view && oldValue != newValue)
            {
                // ProcessUpdate gets only the new state. Each branch sets what it needs, so the
                // previous state is not consulted.
                ProcessUpdate((DataStateEnum)newValue, view);
            }
        }

        private static void HandleDataOpacityPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A value that is not a double is ignored, leaving DataLabel's opacity unchanged.
            if (bindable is OddsDataLabel view && newValue is double casted)
            {
                view.DataLabel.Opacity = casted;
            }
        }

        private static void HandleDataPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is OddsDataLabel view)
            {
                // The text is copied regardless of DataState, so a value set while Loading or
                // under a BetOdds badge is already in place when DataLabel is shown again.
                view.DataLabel.Text = (string)newValue;
            }
        }


        private static void HandleDataLineBreakModePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is OddsDataLabel view)
            {
                // A TwoWay binding here only pushes changes into DataLabel. Nothing writes
                // DataLabel's own line break mode back to this property.
                view.DataLabel.LineBreakMode = (LineBreakMode)newValue;
            }
        }

        private static void HandleDataMaxLinesPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is OddsDataLabel view)
            {
                // The default of -1 is not forwarded at creation, because bindable properties do
                // not run change handlers for their default value. Only later changes reach
                // DataLabel.MaxLines.
                view.DataLabel.MaxLines = (int)newValue;
            }
        }
    }
}
