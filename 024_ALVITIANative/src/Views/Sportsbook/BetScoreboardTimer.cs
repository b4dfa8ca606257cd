/*
 * Shows an mm:ss clock in a three-column grid (minutes, colon, seconds). Setting EventTimer splits
 * the span into absolute whole minutes and seconds and feeds the Minutes and Seconds setters.
 * Those setters ignore unchanged values once a label has text, and otherwise call TransitionLabel.
 * TransitionLabel takes the next label from the column's ReusableView, places it below the current
 * one and rolls it up into view. The roll is skipped when it would not be seen or when the
 * previous roll is still running.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Label = Xamarin.Forms.Label;

namespace ALVITIA.Native.Views.Sportsbook
{
    /// <summary>
    /// A view that displays a ticking minutes:seconds event timer.
    /// </summary>
    public class BetScoreboardTimer : Grid
    {
        public static readonly BindableProperty EventTimerProperty
            = BindableProperty.Create("EventTimer",
                                      typeof(TimeSpan),
                                      typeof(BetScoreboardTimer),
                                      propertyChanged: HandleEventTimerPropertyChanged);

        private static void HandleEventTimerPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as BetScoreboardTimer)?.UpdateEventTimer();
        }

        public TimeSpan EventTimer
        {
            get => (TimeSpan)GetValue(EventTimerProperty);
            set => SetValue(EventTimerProperty, value);
        }

        private readonly Color _textColor = ArenaColors.Get(ColorName.Grey, 100);
        private readonly ReusableView<Label> _mm;
        private readonly Label _colonM;
        private readonly ReusableView<Label> _ss;
        private int _minutes;
        private int _seconds;
        private bool _prevAnimationFinished = true;

        public BetScoreboardTimer()
        {
            HeightRequest = 13.0;
            VerticalOptions = LayoutOptions.Start;
            IsClippedToBounds = true;
            ColumnSpacing = 0.0;

            var columnWidth = Device.RuntimePlatform == "Android" ? 13.5 : 13.0;

            // Colon sits in its own column
            ColumnDefinitions.Add(new ColumnDefinition { Width = columnWidth });
            ColumnDefinitions.Add(new ColumnDefinition { Width = 3.0 });
            ColumnDefinitions.Add(new ColumnDefinition { Width = columnWidth });

            // Each digit column gets a ReusableView built from a label factory and 2. Only the
            // Current label is added to Children here; TransitionLabel adds any later label the
            // first time it is used.
            _mm = new ReusableView<Label>(() => CreateLabel(TextAlignment.End), 2);
            _colonM = CreateLabel(TextAlignment.Center);
            _ss = new ReusableView<Label>(() => CreateLabel(TextAlignment.Start), 2);

            SetColumn(_mm.Current, 0);
            SetColumn(_colonM, 1);
            SetColumn(_ss.Current, 2);
            Children.Add(_mm.Current);
            Children.Add(_colonM);
            Children.Add(_ss.Current);

            _colonM.Text = ":";
        }

        /// <summary>
        /// The minutes in the clock.
        /// </summary>
        public int Minutes
        {
            get => _minutes;

            set
            {
                // The Text null check makes the first assignment always draw, even when the value
                // equals the default field value: setting Minutes to 0 on a new timer still shows
                // "00".
                if (_mm.Current.Text != null && value == _minutes)
                {
                    return;
                }

                _minutes = value;
                TransitionLabel(_mm, value);
            }
        }

        /// <summary>
        /// The seconds in the clock.
        /// </summary>
        public int Seconds
        {
            get => _seconds;

            set
            {
                if (_ss.Current.Text != null && value == _seconds)
                {
                    return;
                }

                _seconds = value;
                TransitionLabel(_ss, value);
            }
        }

        /// <summary>
        /// False while the app is backgrounded. While a ScrollPositionListView is scrolling, it is
        /// true only if this view has no Page ancestor.
        /// </summary>
        public bool IsAnimationRunning => !NativeApp.Instance.IsAppBackgrounded
                                          && (!ScrollPositionListView.IsScrolling
                                              || VisualTreeHelper.GetParent<Page>(this) == null);

        private void UpdateEventTimer()
        {
            // Both parts use absolute values, so a negative span shows the same digits. Example:
            // -12:34 gives TotalMinutes -12.57, Abs 12.57, truncated to 12, and Seconds -34
            // becomes 34, so "12:34" is shown. Minutes are not wrapped into hours: 75 minutes
            // shows as "75".
            Minutes = (int)Math.Truncate(Math.Abs(EventTimer.TotalMinutes));
            Seconds = Math.Abs(EventTimer.Seconds);
        }

        private void TransitionLabel(ReusableView<Label> reusableLabel, int newNumber)
        {
            // While the app is backgrounded, the current label takes the new digits with no roll.
            if (NativeApp.Instance.IsAppBackgrounded)
            {
                // While backgrounded, the current label's text is replaced on the main thread and
                // no labels are moved.
                Device.BeginInvokeOnMainThread(() => reusableLabel.Current.Text = newNumber.ToString("D2"));
                return;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                // With nothing shown yet there is nothing to roll out, so the first value is
                // written in place.
                if (reusableLabel.Current.Text == null)
                {
                    reusableLabel.Current.Text = newNumber.ToString("D2");
                    return;
                }

                var currentLabel = reusableLabel.Current;
                var nextLabel = reusableLabel.MoveNext();

                // The incoming label takes the current label's column and starts one full height
                // below, transparent, carrying the new two-digit value.
                SetColumn(nextLabel, GetColumn(currentLabel));
                nextLabel.TranslationY = Height;
                nextLabel.Opacity = 0.0;
                nextLabel.IsVisible = true;
                nextLabel.TextColor = _textColor;
                nextLabel.Text = newNumber.ToString("D2");

                if (nextLabel.Parent == null)
                {
                    Children.Add(nextLabel);
                }

                // When the animation would not be seen, skip it and move the labels
                // straight to their final positions.
                if (IsAnimationRunning && _prevAnimationFinished)
                {
                    _prevAnimationFinished = false;

                    await Task.WhenAll(currentLabel.TranslateTo(0.0, -Height, 500, Easing.CubicInOut),
                                       nextLabel.TranslateTo(0.0, 0.0, 500, Easing.CubicInOut),
                                       currentLabel.FadeTo(0.0, 500, Easing.CubicInOut),
                                       nextLabel.FadeTo(1.0, 500, Easing.CubicInOut));
                    _prevAnimationFinished = true;
                }
                else
                {
                    // These are the same end positions the animation reaches: the new label in
                    // place and opaque, and the old label one height above and transparent.
                    nextLabel.TranslationY = 0.0;
                    nextLabel.Opacity = 1.0;
                    currentLabel.TranslationY = -Height;
                    currentLabel.Opacity = 0.0;
                }
            });
        }

        private Label CreateLabel(TextAlignment alignment)
        {
            var label = new Label();
            label.Style = LabelStyles.Get(LabelStyleType.TAGS, null, false, true, LabelFont.Saira, false);
            label.TextColor = _textColor;
            label.HorizontalTextAlignment = alignment;
            return label;
        }
    }
}
