/*
 * Draws a pill-shaped row of equal-width tabs with a translucent indicator that slides under the
 * selected one. Setting SegmentNames builds the tabs. SelectedPosition and SelectedName are
 * two-way properties kept in step, and each position change is dispatched to the main thread,
 * where UpdateSelectedPosition tells the TabController and animates the indicator to that tab's
 * column. Taps go through each tab's command to the TabController, which calls back into
 * OnTabSelected; drags or swipes on the indicator set the position directly. Colors come from a
 * Style found under one resource key and are read through SegmentedControlStyleModel's properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ALVITIA.Native.Arena
{
    public class SegmentedControl : Grid
    {
        /// <summary>
        /// Resource key for this control's Style, linked in the constructor; the ColorTheme handler
        /// drops that link so an explicit theme takes over.
        /// </summary>
        const string ColorThemeName = "ArenaSegmentedControlThemedColor";

        /// <summary>
        /// Pill behind all columns; it is the first child, so every other view draws above it.
        /// </summary>
        BoxView _background;
        /// <summary>
        /// Sits in column 0 and reaches other columns only through TranslationX, so its Width
        /// equals one column's width, which the drag math relies on.
        /// </summary>
        BoxView _indicatorBoxView;

        TabController _tabController;
        DataTemplate _tabButtonDataTemplate;
        DataTemplate _tabLabelDataTemplate;

        /// <summary>
        /// Stays false until the constructor has created the views, so UpdateStyle does nothing if
        /// a style or theme change arrives earlier, for example through the dynamic style linked on
        /// the constructor's first line.
        /// </summary>
        bool _isConstructed = false;

        public static readonly BindableProperty SelectedPositionProperty =
            BindableProperty.Create(
                nameof(SelectedPosition),
                typeof(int),
                typeof(SegmentedControl),
                default(int),
                BindingMode.TwoWay,
                propertyChanged: HandleSelectedPositionPropertyChanged);

        /// <summary>
        /// Zero-based index into the tabs; out-of-range values are stored but ignored by
        /// UpdateSelectedPosition.
        /// </summary>
        public int SelectedPosition
        {
            get => (int)GetValue(SelectedPositionProperty);
            set => SetValue(SelectedPositionProperty, value);
        }

        /// <summary>
        /// Runs the update through the main thread's dispatcher rather than inline, and awaits the
        /// indicator animation there.
        /// </summary>
        static void HandleSelectedPositionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null) return;

            Device.BeginInvokeOnMainThread(async () => {
                await (bindable as SegmentedControl).UpdateSelectedPosition();
            });
        }

        /// <summary>
        /// Indicator's resting offset, set to the selected tab's X on each update and used as the
        /// base that pan deltas are added to.
        /// </summary>
        double _startingTranslationX;

        public static readonly BindableProperty SelectedNameProperty =
            BindableProperty.Create(
                nameof(SelectedName),
                typeof(string),
                typeof(SegmentedControl),
                default(string),
                BindingMode.TwoWay,
                propertyChanged: HandleSelectedNamePropertyChanged);

        /// <summary>
        /// Name of the selected segment; setting it moves SelectedPosition when the name is present
        /// in SegmentNames.
        /// </summary>
        public string SelectedName
        {
            get => (string)GetValue(SelectedNameProperty);
            set => SetValue(SelectedNameProperty, value);
        }

        static void HandleSelectedNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as SegmentedControl).UpdateSelectedName();
        }

        /// <summary>
        /// Maps the name to its index and assigns the position; an unknown name gives -1 and leaves
        /// the position as is. UpdateSelectedPosition writes SelectedName back, and this round trip
        /// ends because assigning the same index raises no further change.
        /// </summary>
        void UpdateSelectedName()
        {
            if (SelectedName == null) return;
            if (SegmentNames == null) return;

            var index = SegmentNames.IndexOf(SelectedName);
            if (index != -1)
            {
                SelectedPosition = index;
            }
        }

        public static readonly BindableProperty SegmentNamesProperty =
            BindableProperty.Create(
                nameof(SegmentNames),
                typeof(string[]),
                typeof(SegmentedControl),
                default(string[]),
                BindingMode.OneWay,
                propertyChanged: HandleSegmentNamesPropertyChanged);

        /// <summary>
        /// Tab titles; only non-null assignments rebuild tabs, and only names past the current tab
        /// count are added.
        /// </summary>
        public string[] SegmentNames
        {
            get => (string[])GetValue(SegmentNamesProperty);
            set => SetValue(SegmentNamesProperty, value);
        }

        static void HandleSegmentNamesPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null) return;

            (bindable as SegmentedControl).UpdateTabsItemsSource((string[])newValue);
        }

        public static readonly BindableProperty DynamicColorThemeNameProperty =
            BindableProperty.Create(
                nameof(DynamicColorThemeName),
                typeof(string),
                typeof(SegmentedControl),
                default(string),
                BindingMode.OneWay,
                propertyChanged: HandleDynamicColorThemeNamePropertyChanged);

        public string DynamicColorThemeName
        {
            get => (string)GetValue(DynamicColorThemeNameProperty);
            set => SetValue(DynamicColorThemeNameProperty, value);
        }

        /// <summary>
        /// Any non-null name just re-runs UpdateStyle; the name's value itself is not read here.
        /// </summary>
        static void HandleDynamicColorThemeNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SegmentedControl control && newValue != null)
            {
                control.UpdateStyle();
            }
        }

        public static readonly BindableProperty ColorThemeProperty =
            BindableProperty.Create(
                nameof(ColorTheme),
                typeof(ResourceDictionary),
                typeof(SegmentedControl),
                default(ResourceDictionary),
                BindingMode.OneWay,
                propertyChanged: HandleColorThemePropertyChanged);

        /// <summary>
        /// Dictionary searched for the control style; when null, Application.Current.Resources is
        /// searched instead.
        /// </summary>
        public ResourceDictionary ColorTheme
        {
            get => (ResourceDictionary)GetValue(ColorThemeProperty);
            set => SetValue(ColorThemeProperty, value);
        }

        static void HandleColorThemePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SegmentedControl control)
            {
                //HACK: Remove the assigned themed color styles so that the new color theme overrides these
                control.RemoveDynamicResource(StyleProperty);
                // Reads the colors again so the new dictionary's style applies at once.
                control.UpdateStyle();
            }
        }

        /// <summary>
        /// Builds the fixed views, templates and gestures but adds no tabs; tabs appear only once
        /// SegmentNames is set.
        /// </summary>
        public SegmentedControl()
        {
            SetDynamicResource(StyleProperty, ColorThemeName);

            ColumnSpacing = 0;
            HorizontalOptions = LayoutOptions.Center;
            HeightRequest = 38;
            Margin = new Thickness(20, 0);

            // Height 38 with corner radius 19 makes a full pill; the -4 horizontal margin lets it
            // extend 4 units past the outer columns.
            _background = new BoxView
            {
                Margin = new Thickness(-4, 0),
                HeightRequest = 38,
                CornerRadius = 19
            };

            // OnTabSelected is passed as the controller's callback; it maps a tab id back to
            // SelectedPosition.
            _tabController = new TabController(OnTabSelected);

            // 30 high plus 4 above and below fills the 38-high bar; radius 15 keeps it pill-shaped
            // inside the background's curve.
            _indicatorBoxView = new BoxView
            {
                Margin = new Thickness(0, 4),
                HeightRequest = 30,
                CornerRadius = 15,
                Opacity = 0.22
            };

            var stringToUpperConverter = new ALVITIA.Native.Converters.ToUpperStringConverter();

            // Each tab's invisible hit area; its bindings expect an IndicatorTabViewModel as
            // BindingContext.
            _tabButtonDataTemplate = new DataTemplate(() =>
            {
                var tapGrid = new TapGrid();
                tapGrid.SetBinding(A11yGrid.ReadableTextProperty, nameof(IndicatorTabViewModel.Name));
                tapGrid.SetBinding(TapGrid.TapCommandProperty, nameof(IndicatorTabViewModel.OnClickCommand));
                tapGrid.SetBinding(TapGrid.IsTapAreaEnabledProperty, nameof(IndicatorTabViewModel.IsEnabled));

                return tapGrid;
            });

            _tabLabelDataTemplate = new DataTemplate(() =>
            {
                // InputTransparent lets touches fall through the label, which is drawn above, to
                // the tab's TapGrid beneath.
                var tabLabel = new Label
                {
                    Style = LabelStyles.Get(
                        LabelStyleType.Body,
                        labelFont: LabelFont.Saira
                    ),
                    InputTransparent = true,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.NoWrap,
                    Padding = new Thickness(8,0)
                };

                tabLabel.SetBinding(
                    Label.TextProperty,
                    nameof(IndicatorTabViewModel.Name),
                    converter: stringToUpperConverter);
                tabLabel.SetBinding(
                    Label.TextColorProperty,
                    nameof(IndicatorTabViewModel.TextColor));

                return tabLabel;
            });

            Children.Add(_background);

            // Android moves one tab per swipe on the indicator; other platforms drag it with a
            // pan. Threshold 0 lets a swipe of any distance count.
            if (Device.RuntimePlatform == Device.Android)
            {
                SwipeGestureRecognizer rightGesture =
                    new SwipeGestureRecognizer
                    {
                        Direction = SwipeDirection.Right,
                        Threshold = 0,
                    };
                SwipeGestureRecognizer leftGesture =
                    new SwipeGestureRecognizer
                    {
                        Direction = SwipeDirection.Left,
                        Threshold = 0,
                    };
                rightGesture.Swiped += SwipeGestureRecognizer_Swiped;
                leftGesture.Swiped += SwipeGestureRecognizer_Swiped;
                _indicatorBoxView.GestureRecognizers.Add(rightGesture);
                _indicatorBoxView.GestureRecognizers.Add(leftGesture);
            }
            else
            {
                var panGesture = new PanGestureRecognizer();
                panGesture.PanUpdated += PanGestureRecognizer_PanUpdated;
                _indicatorBoxView.GestureRecognizers.Add(panGesture);
            }

            _isConstructed = true;
        }

        /// <summary>
        /// Tab models in column order; a tab's index in this list is its segment position.
        /// </summary>
        List<IndicatorTabViewModel> _tabsItemsSource = new List<IndicatorTabViewModel>();

        /// <summary>
        /// A right swipe advances and a left swipe goes back one tab, stopping at either end
        /// without haptic feedback; the SelectedPosition change then animates the indicator.
        /// </summary>
        private void SwipeGestureRecognizer_Swiped(object sender, SwipedEventArgs e)
        {
            if (e.Direction == SwipeDirection.Right)
            {
                if (this.SelectedPosition < _tabsItemsSource.Count - 1)
                {
                    SelectedPosition++;
                    NativeApp.Instance.DependencyLocator.Get<ITouchFeedbackService>().SoftImpact();
                }
            }
            else if (e.Direction == SwipeDirection.Left)
            {
                if (this.SelectedPosition > 0)
                {
                    SelectedPosition--;
                    NativeApp.Instance.DependencyLocator.Get<ITouchFeedbackService>().SoftImpact();
                }
            }
        }

        private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            switch (e.StatusType)
            {
                case GestureStatus.Running:
                case GestureStatus.Started:
                    double min = 0;
                    // The left limit is the first column at 0; the right limit is the bar's width
                    // less one indicator width, adjusted by margins. For a 300-wide background
                    // with -4 side margins, a 100-wide indicator and 0 left margin: 300 - 100 +
                    // (-8) - 0 = 192.
                    double max = _background.Width - _indicatorBoxView.Width
                        + (_background.Margin.Right + _background.Margin.Left)
                        - _indicatorBoxView.Margin.Left;

                    // TotalX is the distance from where the pan began, so it is added to the
                    // resting offset rather than accumulated.
                    _indicatorBoxView.TranslationX =
                        Math.Min(Math.Max(min, _startingTranslationX + e.TotalX), max);
                    break;
                // Completed, canceled or any other end status snaps the indicator to the nearest
                // column.
                default:
                    {
                        // Adding half a width before truncating rounds to the nearest column: at
                        // TranslationX 130 with width 100, (130 + 50) / 100 = 1.8, giving position
                        // 1.
                        var newPosition = (int)((_indicatorBoxView.TranslationX + _indicatorBoxView.Width/2) / _indicatorBoxView.Width);
                        _startingTranslationX = 0;
                        // Assigning an equal position raises no change, so the animation back to
                        // the current column is queued directly instead.
                        if (SelectedPosition == newPosition)
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await UpdateSelectedPosition();
                            });
                        else
                        {
                            SelectedPosition = newPosition;
                            NativeApp.Instance.DependencyLocator.Get<ITouchFeedbackService>().SoftImpact();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// First needs a tab with this id or it throws; the position becomes that tab's list index,
        /// and only that tab is marked selected.
        /// </summary>
        void OnTabSelected(string tabId)
        {
            SelectedPosition = _tabsItemsSource.IndexOf(
                _tabsItemsSource.First(tab => tab.TabId == tabId));

            _tabsItemsSource?.ForEach(tab => tab.IsSelected = tab.TabId == tabId);
        }

        /// <summary>
        /// Adds a tab model, a TapGrid and a Label for each name beyond the current tab count.
        /// Earlier tabs, including renamed ones, are left unchanged, and a shorter array removes
        /// nothing.
        /// </summary>
        public void UpdateTabsItemsSource(string[] segmentNames)
        {
            // Counter for TabId strings: it starts one below the current tab count and rises by
            // one per new tab, so ids stay distinct within the list.
            var enumeratedTabs = _tabsItemsSource.Count - 1;
            var tabLabels = new List<Label>();

            foreach (var tabName in segmentNames.Skip(_tabsItemsSource.Count))
            {
                var tab = new IndicatorTabViewModel
                {
                    IsEnabled = true,
                    Name = tabName,
                    TabId = enumeratedTabs.ToString()
                };

                enumeratedTabs++;

                _tabsItemsSource.Add(tab);

                // The command goes through the controller, which reports back via OnTabSelected,
                // then plays a soft haptic.
                tab.OnClickCommand = new Command(() =>
                {
                    _tabController.SelectTab(tab.TabId);
                    NativeApp.Instance.DependencyLocator.Get<ITouchFeedbackService>().SoftImpact();
                });

                // A new tab starts selected only if the controller already has its id selected.
                tab.IsSelected = tab.TabId == _tabController.SelectedTabId;

                var tabLabel = _tabLabelDataTemplate.CreateContent() as Label;
                var tapGrid = _tabButtonDataTemplate.CreateContent() as TapGrid;

                // Names containing a character above 255 get the Icons font at size 16.
                if (ContainsUnicodeCharacter(tab.Name))
                {
                    tabLabel.FontFamily = "Icons";
                    tabLabel.FontSize = 16;
                }

                tabLabel.BindingContext = tab;
                tapGrid.BindingContext = tab;

                // Each tab gets an equal star-width column, shared by its label and its hit area.
                ColumnDefinitions.Add(new ColumnDefinition() {Width = GridLength.Star});

                Grid.SetColumn(tabLabel, ColumnDefinitions.Count - 1);
                Grid.SetColumn(tapGrid, ColumnDefinitions.Count - 1);

                // Labels are held back so they can be added after the indicator.
                tabLabels.Add(tabLabel);
                Children.Add(tapGrid);
            }

            // Child order sets stacking: background, hit areas, indicator, then labels, so the
            // text draws over the tinted indicator.
            Children.Add(_indicatorBoxView);
            tabLabels.ForEach(tabLabel => Children.Add(tabLabel));

            // Up to three tabs keep the centered width; more tabs stretch the control across the
            // available space.
            if (_tabsItemsSource.Count > 3)
            {
                HorizontalOptions = LayoutOptions.FillAndExpand;
            }

            // The background spans every column, so it widens as tabs are added.
            Grid.SetColumnSpan(_background, ColumnDefinitions.Count);

            // Colors the new tab models before the position is applied.
            UpdateStyle();

            Device.BeginInvokeOnMainThread(async () =>
            {
                await UpdateSelectedPosition();
            });
        }

        /// <summary>
        /// Verifies if the input string contains a character referencing to Unicode directly.
        /// </summary>
        /// <param name="input">input string</param>
        private bool ContainsUnicodeCharacter(string input)
        {
            // Char values above 255 lie outside Latin-1.
            return input.Any(c => c > 255);
        }

        /// <summary>
        /// Ignores out-of-range positions, syncs SelectedName and selects the tab in the
        /// controller. It then animates the indicator over 250 ms to the tab's column X minus its
        /// left margin.
        /// </summary>
        async System.Threading.Tasks.Task UpdateSelectedPosition()
        {
            if (SelectedPosition < 0 || SelectedPosition > _tabsItemsSource.Count - 1) return;

            if (SegmentNames != null && SelectedPosition < SegmentNames.Length)
                SelectedName = SegmentNames[SelectedPosition];

            _tabController.SelectTab(_tabsItemsSource[SelectedPosition].TabId);

            // The first child bound to the tab is its TapGrid, because hit areas are added before
            // labels.
            var selectedChildView = Children.FirstOrDefault(childView =>
                childView.BindingContext == _tabsItemsSource[SelectedPosition]);

            if (selectedChildView == null) return;

            // Stored before the animation starts, so a pan that begins mid-animation measures from
            // the target column.
            _startingTranslationX = selectedChildView.X - selectedChildView.Margin.Left;

            await System.Threading.Tasks.Task.WhenAll(
                _indicatorBoxView.TranslateTo(
                    selectedChildView.X - selectedChildView.Margin.Left,
                    0,
                    250,
                    Easing.CubicInOut
                )
            );
        }

        /// <summary>
        /// Reads the Style under one key from ColorTheme, or from the app resources when ColorTheme
        /// is null, and copies its setter values onto the background, the indicator and every tab's
        /// text colors. A missing key or a value that is not a Style changes nothing.
        /// </summary>
        void UpdateStyle()
        {
            if (!_isConstructed) return;

            if ((ColorTheme ?? Application.Current.Resources).TryGetValue("dk_segmented_control", out object resourceValue))
            {
                if (resourceValue is Style style)
                {
                    // Setters absent from the style and its BasedOn chain yield default(T).
                    var backgroundColor = StylesUtil.GetStyleValue<Color>(style, SegmentedControlStyleModel.BackgroundColorProperty);

                    _background.Color = backgroundColor;

                    var selectedTextColor = StylesUtil.GetStyleValue<Color>(style, SegmentedControlStyleModel.SelectedTextColorProperty);
                    var unselectedTextColor = StylesUtil.GetStyleValue<Color>(style, SegmentedControlStyleModel.UnselectedTextColorProperty);

                    _tabsItemsSource.ForEach(tab => tab.UpdateTextColors(selectedTextColor, unselectedTextColor));

                    var indicatorBackgroundColor = StylesUtil.GetStyleValue<Color>(style, SegmentedControlStyleModel.IndicatorBackgroundColorProperty);

                    _indicatorBoxView.Color = indicatorBackgroundColor;

                    var BackgroundOpacity = StylesUtil.GetStyleValue<double>(style, SegmentedControlStyleModel.IndicatorOpacityProperty);

                    _indicatorBoxView.Opacity = BackgroundOpacity;
                }
            }
        }
    }

    /// <summary>
    /// Holds bindable properties used as setter targets in the control's Style; UpdateStyle reads
    /// their values from that Style's setters, not from an instance.
    /// </summary>
    public class SegmentedControlStyleModel : BindableObject
    {
        public static readonly BindableProperty SelectedTextColorProperty =
            BindableProperty.Create(
                nameof(SelectedTextColor),
                typeof(Color),
                typeof(SegmentedControlStyleModel),
                defaultBindingMode: BindingMode.OneTime);

        public Color SelectedTextColor
        {
            get => (Color)GetValue(SelectedTextColorProperty);
            set => SetValue(SelectedTextColorProperty, value);
        }

        public static readonly BindableProperty UnselectedTextColorProperty =
            BindableProperty.Create(
                nameof(UnselectedTextColor),
                typeof(Color),
                typeof(SegmentedControlStyleModel),
                defaultBindingMode: BindingMode.OneTime);

        public Color UnselectedTextColor
        {
            get => (Color)GetValue(UnselectedTextColorProperty);
            set => SetValue(UnselectedTextColorProperty, value);
        }

        public static readonly BindableProperty IndicatorBackgroundColorProperty =
            BindableProperty.Create(
                nameof(IndicatorBackgroundColor),
                typeof(Color),
                typeof(SegmentedControlStyleModel),
                defaultBindingMode: BindingMode.OneTime);

        public Color IndicatorBackgroundColor
        {
            get => (Color)GetValue(IndicatorBackgroundColorProperty);
            set => SetValue(IndicatorBackgroundColorProperty, value);
        }

        public static readonly BindableProperty IndicatorOpacityProperty =
            BindableProperty.Create(
                nameof(IndicatorOpacity),
                typeof(double),
                typeof(SegmentedControlStyleModel),
                defaultBindingMode: BindingMode.OneTime);

        public double IndicatorOpacity
        {
            get => (double)GetValue(IndicatorOpacityProperty);
            set => SetValue(IndicatorOpacityProperty, value);
        }

        public static readonly BindableProperty BackgroundColorProperty =
            BindableProperty.Create(
                nameof(BackgroundColor),
                typeof(Color),
                typeof(SegmentedControlStyleModel),
                defaultBindingMode: BindingMode.OneTime);

        public Color BackgroundColor
        {
            get => (Color)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }
    }
}
