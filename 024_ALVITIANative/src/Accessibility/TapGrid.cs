/*
 * Places a transparent, initially disabled Button beneath a grid's children so the whole grid acts
 * as one tap target and one screen-reader element. TapRowSpan and TapColSpan can limit this to a
 * top-left block of the grid. Bindable properties feed change handlers that keep the button's
 * command, enabled state, spans, selected trait and help text in step. Row and column definition
 * events clamp the button's spans to the current counts. On press, children that may fade and lie
 * in the tap area dim to 60% of a recorded opacity, and on release they return to it. DisposeGrid
 * detaches the handlers attached by the constructor and by definition swaps.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using ALVITIA.Native;
using Xamarin.Forms;

namespace ALVITIA.Native.Accessibility
{
    /// <summary>
    ///     Use this to make an entire grid tappable.  Add this layout with children to any page and it will make every element
    ///     inside the grid tappable
    /// </summary>
    public class TapGrid : A11yGrid
    {
        // Invisible button that is added to the grid below everything to enable full area tapping.
        Button _button;

        /// <summary>
        /// Setting a command wraps it onto the button and enables the button as far as
        /// IsTapAreaEnabled allows. A null command disables the button.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create("TapCommand",
                typeof(ICommand),
                typeof(TapGrid),
                null,
                BindingMode.OneWay,
                propertyChanged: HandleTapCommandPropertyChanged);

        public static readonly BindableProperty TapCommandParameterProperty =
            BindableProperty.Create("TapCommandParameter",
                typeof(object),
                typeof(TapGrid),
                null,
                BindingMode.OneWay);

        /// <summary>
        /// This only reaches the button while TapCommand is set. Without a command the button stays
        /// disabled whatever this holds.
        /// </summary>
        public static readonly BindableProperty IsTapAreaEnabledProperty =
            BindableProperty.Create("IsTapAreaEnabled",
                typeof(bool),
                typeof(TapGrid),
                true,
                BindingMode.OneWay,
                propertyChanged: HandleTapAreaEnabledPropertyChanged);

        public static readonly BindableProperty SelectedHintTextProperty =
            BindableProperty.Create("SelectedHintText",
                typeof(string),
                typeof(TapGrid),
                null,
                BindingMode.OneWay,
                propertyChanged: HandleSelectedHintTextPropertyChanged);

        /// <summary>
        /// Rows 0 up to, but not including, this value form the tap area. Null means every row.
        /// </summary>
        public static readonly BindableProperty TapRowSpanProperty =
            BindableProperty.Create("TapRowSpan",
                typeof(int?),
                typeof(TapGrid),
                null,
                BindingMode.OneTime,
                propertyChanged: HandleTapRowSpanPropertyChanged);

        public static readonly BindableProperty TapColSpanProperty =
            BindableProperty.Create("TapColSpan",
                typeof(int?),
                typeof(TapGrid),
                null,
                BindingMode.OneTime,
                propertyChanged: HandleTapColSpanPropertyChanged);

        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create("IsSelected",
                typeof(bool),
                typeof(TapGrid),
                false,
                BindingMode.OneWay,
                propertyChanged: HandleIsSelectedPropertyChanged);

        /// <summary>
        /// The bindable name is IsFadeFeedbackEnabled, matching the CLR property, even though the
        /// field is named IsFadeFeedbackProperty.
        /// </summary>
        public static readonly BindableProperty IsFadeFeedbackProperty =
            BindableProperty.Create("IsFadeFeedbackEnabled",
                typeof(bool),
                typeof(TapGrid),
                true,
                BindingMode.OneTime,
                propertyChanged: HandleIsFadeFeedbackPropertyChanged);

        /// <summary>
        /// Attached to a child; setting it to false keeps that child's opacity unchanged during
        /// press feedback.
        /// </summary>
        public static readonly BindableProperty ShouldFadeProperty =
            BindableProperty.CreateAttached("ShouldFade",
                typeof(bool),
                typeof(TapGrid),
                true);

        /// <summary>
        /// Attached to each child. It holds the opacity recorded on press so that release can
        /// restore it, and defaults to fully opaque.
        /// </summary>
        public static readonly BindableProperty StartingOpacityProperty =
            BindableProperty.CreateAttached("StartingOpacity",
                typeof(double),
                typeof(TapGrid),
                1.0);

        public TapGrid()
        {
            // The grid itself is hidden from screen readers, so only the button added next is
            // exposed.
            AutomationProperties.SetIsInAccessibleTree(this, false);
            AddButton();
            // These subscriptions are on the initial definition collections. OnPropertyChanging
            // and OnPropertyChanged move them when a collection is replaced, and DisposeGrid
            // removes them.
            RowDefinitions.ItemSizeChanged += RowDefinitions_ItemSizeChanged;
            ColumnDefinitions.ItemSizeChanged += ColumnDefinitions_ItemSizeChanged;
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public object TapCommandParameter
        {
            get => GetValue(TapCommandParameterProperty);
            set => SetValue(TapCommandParameterProperty, value);
        }

        public bool IsFadeFeedbackEnabled
        {
            // Reads false whenever there is no command, so a grid that does nothing on tap gives
            // no fade on press or release.
            get => (bool)GetValue(IsFadeFeedbackProperty) && TapCommand != null;
            set => SetValue(IsFadeFeedbackProperty, value);
        }

        public int? TapColSpan
        {
            get => (int?)GetValue(TapColSpanProperty);
            set => SetValue(TapColSpanProperty, value);
        }

        public int? TapRowSpan
        {
            get => (int?)GetValue(TapRowSpanProperty);
            set => SetValue(TapRowSpanProperty, value);
        }

        public bool IsTapAreaEnabled
        {
            get => (bool)GetValue(IsTapAreaEnabledProperty);
            set => SetValue(IsTapAreaEnabledProperty, value);
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public string SelectedHintText
        {
            get => (string)GetValue(SelectedHintTextProperty);
            set => SetValue(SelectedHintTextProperty, value);
        }

        public static bool GetShouldFade(BindableObject view)
        {
            // A child for which IsViewTappable returns true never fades, even with the attached
            // flag left at its default of true.
            return (bool)view.GetValue(ShouldFadeProperty) && !IsViewTappable(view);
        }

        public static void SetShouldFade(BindableObject view, bool value)
        {
            view.SetValue(ShouldFadeProperty, value);
        }

        public static double GetStartingOpacity(BindableObject view)
        {
            return (double)view.GetValue(StartingOpacityProperty);
        }

        public static void SetStartingOpactiy(BindableObject view, double value)
        {
            view.SetValue(StartingOpacityProperty, value);
        }

        protected override void OnPropertyChanging([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanging(propertyName);
            // This runs before the collection is swapped, so the handler comes off the old
            // collection rather than the new one.
            if (propertyName == nameof(ColumnDefinitions))
            {
                ColumnDefinitions.ItemSizeChanged -= ColumnDefinitions_ItemSizeChanged;
            }
            else if (propertyName == nameof(RowDefinitions))
            {
                RowDefinitions.ItemSizeChanged -= RowDefinitions_ItemSizeChanged;
            }
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(Padding))
            {
                // Negative margins equal to the padding stretch the button over the padded border.
                // For example, Padding 8 all round gives Margin -8, so taps on the padding still
                // reach the button.
                _button.Margin = new Thickness(
                    -1 * Padding.Left,
                    -1 * Padding.Top,
                    -1 * Padding.Right,
                    -1 * Padding.Bottom);
            }
            else if (propertyName == nameof(ColumnDefinitions))
            {
                // Passing null args applies the clamped span for the new collection at once,
                // before listening for its later changes.
                ColumnDefinitions_ItemSizeChanged(this, null);
                ColumnDefinitions.ItemSizeChanged += ColumnDefinitions_ItemSizeChanged;
            }
            else if (propertyName == nameof(RowDefinitions))
            {
                RowDefinitions_ItemSizeChanged(this, null);
                RowDefinitions.ItemSizeChanged += RowDefinitions_ItemSizeChanged;
            }
        }
        void AddButton()
        {
            // Starts disabled and transparent; UpdateTapCommand enables it once a command arrives.
            AccessibleElement = _button = new Button
            {
                BackgroundColor = Color.Transparent,
                IsEnabled = false,
                CornerRadius = 0
            };
            _button.Pressed += _button_Pressed;
            _button.Released += _button_Released;

            // No matter what, add our button that will handle tapping for readers
            Children.Add(_button, 0, 0);
            // Together with the grid being hidden in the constructor, this makes the button the
            // element a reader lands on.
            AutomationProperties.SetIsInAccessibleTree(_button, true);
        }

        public override void DisposeGrid()
        {
            // Detaches the press, release and definition-size handlers. The definition collections
            // are null-checked before unsubscribing.
            base.DisposeGrid();
            _button.Pressed -= _button_Pressed;
            _button.Released -= _button_Released;
            if (RowDefinitions != null) RowDefinitions.ItemSizeChanged -= RowDefinitions_ItemSizeChanged;
            if (ColumnDefinitions != null) ColumnDefinitions.ItemSizeChanged -= ColumnDefinitions_ItemSizeChanged;
        }

        protected override bool IsViewInTapArea(Element view)
        {
            // With neither span set, every child counts. Otherwise a child is judged by its
            // starting cell alone: with TapColSpan 2, a child at column 1 that spans three columns
            // is in, while one starting at column 2 is out.
            if (!TapColSpan.HasValue && !TapRowSpan.HasValue) return true;
            if (TapColSpan.HasValue && Grid.GetColumn(view) >= TapColSpan.Value) return false;
            if (TapRowSpan.HasValue && Grid.GetRow(view) >= TapRowSpan.Value) return false;
            return true;
        }

        static void HandleIsFadeFeedbackPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TapGrid)bindable).IsFadeFeedbackEnabled = (bool)newValue;
        }

        static void HandleTapColSpanPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TapGrid)bindable).UpdateTapColSpan(newValue);
        }

        static void HandleTapAreaEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TapGrid)bindable).UpdateTapEnabled(newValue);
        }

        static void HandleTapRowSpanPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TapGrid)bindable).UpdateTapRowSpan(newValue);
        }

        static void HandleSelectedHintTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TapGrid)bindable).UpdateSelectedHintText(newValue);
        }

        static void HandleTapCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TapGrid)bindable).UpdateTapCommand(newValue);
        }

        static void HandleIsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TapGrid)bindable).UpdateSelectedState(newValue);
        }

        void ColumnDefinitions_ItemSizeChanged(object sender, EventArgs e)
        {
            // With no column definitions the span is left as it was. Otherwise it is the smaller
            // of TapColSpan and the count: null with 4 columns gives 4, 2 with 4 columns gives 2,
            // and 6 with 4 columns gives 4.
            if (ColumnDefinitions.Count > 0)
                Grid.SetColumnSpan(_button, Math.Min(TapColSpan ?? int.MaxValue, ColumnDefinitions.Count));
        }

        void RowDefinitions_ItemSizeChanged(object sender, EventArgs e)
        {
            // Same rule as for columns, applied to rows and TapRowSpan.
            if (RowDefinitions.Count > 0)
                Grid.SetRowSpan(_button, Math.Min(TapRowSpan ?? int.MaxValue, RowDefinitions.Count));
        }

        void _button_Released(object sender, EventArgs e)
        {
            if (IsFadeFeedbackEnabled)
            {
                try
                {
                    // Uses the same filter as the press handler, so when nothing changes in
                    // between, the children restored here are the ones dimmed on press.
                    foreach (var child in Children.Where(child => GetShouldFade(child) && IsViewInTapArea(child))
                        .ToList())
                    {
                        // Returns to the opacity recorded on press, over the same 250 ms and
                        // easing as the dimming.
                        child.FadeTo(GetStartingOpacity(child), 250, Easing.CubicInOut);
                    }
                }
                catch (Exception e1)
                {
                    // The exception is logged to the analytics client and swallowed, so a failed
                    // fade does not escape the button's event.
                    NativeApp.Instance.DependencyLocator.Get<Native.Interfaces.IAnalyticsClient>()
                        .LogEmptyCatchException(e1);
                }
            }
        }

        void _button_Pressed(object sender, EventArgs e)
        {
            if (IsFadeFeedbackEnabled)
            {
                try
                {
                    foreach (var child in Children.Where(child => GetShouldFade(child) && IsViewInTapArea(child)).ToList())
                    {
                        double originalOpacity = GetStartingOpacity(child);

                        // While a fade is still running, the current opacity is mid-animation. In
                        // that case the earlier recorded start is kept and the target is worked
                        // out from it. When no fade is running, an opacity of 0.8
                        // fades to 0.48 and is restored to 0.8 on release.
                        if (!child.AnimationIsRunning("FadeTo"))
                        {
                            originalOpacity = child.Opacity;
                            SetStartingOpactiy(child, originalOpacity);
                        }

                        child.FadeTo(.6 * originalOpacity, 250, Easing.CubicInOut);
                    }
                }
                catch (Exception e1)
                {
                    NativeApp.Instance.DependencyLocator.Get<Native.Interfaces.IAnalyticsClient>()
                        .LogEmptyCatchException(e1);
                }
            }
        }

        protected virtual void UpdateTapCommand(object newValue)
        {
            // A null command clears the button's previous Command and disables it; clearing the
            // Command enables a button again, so it goes first.
            if (newValue == null)
            {
                _button.Command = null;
                _button.IsEnabled = false;
                return;
            }

            _button.IsEnabled = IsTapAreaEnabled;
            var command = (ICommand)newValue;
            // The wrapper reads TapCommandParameter at tap time, so a later parameter change needs
            // no rewrap. Its can-execute check mirrors the button's IsEnabled.
            _button.Command = new Command(() => command.Execute(TapCommandParameter), () => _button.IsEnabled);
        }

        void UpdateTapEnabled(object newValue)
        {
            var tapEnabled = (bool)newValue;
            // With no command the button stays disabled. When a command is set later,
            // UpdateTapCommand reads IsTapAreaEnabled itself.
            if (TapCommand != null)
            {
                try
                {
                    _button.IsEnabled = tapEnabled;
                }
                catch (Exception e1)
                {
                    NativeApp.Instance.DependencyLocator.Get<Native.Interfaces.IAnalyticsClient>()
                        .LogEmptyCatchException(e1);
                }
            }
        }

        void UpdateTapColSpan(object newValue)
        {
            int? colSpan = (int?)newValue;
            if (colSpan != null)
            {
                // Applies the raw value, whereas the definition-size handlers clamp it to the
                // column count. A null value leaves the old span in place.
                Grid.SetColumnSpan(_button, colSpan.Value);
            }
        }

        void UpdateTapRowSpan(object newValue)
        {
            int? rowSpan = (int?)newValue;
            if (rowSpan != null)
            {
                // Same as for columns: the raw row span is applied, and null keeps the current
                // span.
                Grid.SetRowSpan(_button, rowSpan.Value);
            }
        }

        public virtual void UpdateSelectedState(object newValue)
        {
            var isSelected = (bool)newValue;
            // The selected trait always follows the value. Help text switches to SelectedHintText
            // only when the grid is selected and a hint is set; otherwise it reverts to the grid's
            // HintText.
            IsSelectedTrait.SetIsSelected(_button, isSelected);
            if (isSelected && SelectedHintText != null)
            {
                AutomationProperties.SetHelpText(_button, SelectedHintText);
            }
            else
            {
                AutomationProperties.SetHelpText(_button, HintText);
            }
        }

        void UpdateReadableText(object newValue)
        {
            var readableText = (string)newValue;
            try
            {
                // The name set on the button is what screen readers announce for the whole grid.
                AutomationProperties.SetName(_button, readableText);
            }
            catch (Exception e)
            {
                NativeApp.Instance.DependencyLocator.Get<Native.Interfaces.IAnalyticsClient>()
                    .LogEmptyCatchException(e);
            }
        }

        protected override string AllLabelsReadableText
        {
            get
            {
                var descriptionText = base.AllLabelsReadableText;
                var text = AutomationProperties.GetName(this);
                // The grid's own automation name, when set, is appended after a comma. Label text
                // "Home Win" with the name "selected" gives "Home Win, selected".
                return text == null ? descriptionText : descriptionText + ", " + text;
            }
        }

        void LabelOrImage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to text, formatted text or visibility alter what the labels read, so
            // only those rebuild the name.
            if (e.PropertyName == Label.TextProperty.PropertyName
                || e.PropertyName == VisualElement.IsVisibleProperty.PropertyName
                || e.PropertyName == Label.FormattedTextProperty.PropertyName)
            {
                UpdateReadableText(AllLabelsReadableText);
            }
        }

        void UpdateSelectedHintText(object newValue)
        {
            var hintText = (string)newValue;
            // While the grid is not selected, the new hint is only stored and UpdateSelectedState
            // applies it on the next selection. A null hint falls back to HintText.
            if (IsSelected)
            {
                AutomationProperties.SetHelpText(_button, hintText ?? HintText);
            }
        }
    }
}
