/*
 * A sliding on/off switch: a thumb over a track, driven by taps and single-finger horizontal
 * drags, whose bool state is published as the two-way bindable ToggleState. Every change to
 * ToggleState goes through HandleToggleStatePropertyChanged into ToEnabled or ToDisabled, which
 * animate the thumb, arrow, track and labels to their end positions. During a drag,
 * ProgressToEnabled and ProgressToDisabled move the same pieces in step with the finger, and
 * covering 30% of the inner width snaps to the other state. _progressCurrentState records the end
 * last snapped to, and every branch checks it. After a tap or a completed drag, the view model's
 * UpdateConfiguration is called.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.SameGameParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SameGameParlayProgressBarView : Grid
    {
        /// <summary>
        /// The changed callback runs on every new value, including values pushed from a binding, so
        /// setting this always re-animates the control without cancelling a pan.
        /// </summary>
        public static readonly BindableProperty ToggleStateProperty =
            BindableProperty.Create(
                propertyName: "ToggleState",
                returnType: typeof(bool),
                declaringType: typeof(SameGameParlayProgressBarView),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: HandleToggleStatePropertyChanged);

        /// <summary>
        /// Set at once by ToEnabled and ToDisabled, before their animations finish, so the drag and
        /// tap logic sees the target state rather than the animated one.
        /// </summary>
        private bool _progressCurrentState;
        private PanGestureRecognizer _panGestureRecognizer;
        /// <summary>
        /// Id of the latest pan update, kept so ToEnabled and ToDisabled can cancel that same
        /// gesture.
        /// </summary>
        private int _gestureId;
        private bool _toggledWithoutTap;

        /// <summary>
        /// Sizes in device-independent units: a 28-wide thumb sits in a 34-high track, inset 3 from
        /// the right edge when on. ThumbHalfWidth uses integer division, 28 / 2 = 14.
        /// </summary>
        public const double LeftPadding = 16;
        public const double ThumbWidth = 28;
        public const double ThumbHalfWidth = 28 / 2;
        public const float ThumbHalfWidthF = (float)ThumbWidth / 2;
        public const double ComponentHeight = 34;
        public const double ExtraComponentHeight = 44;
        public const double ComponentHalfWidth = 34 / 2;
        public const double ThumbAndComponentDiff = 3;

        // Use for animation
        private uint _shortAnimationLength = 100;
        /// <summary>
        /// Fraction of the inner width (GridLayout.Width - LeftPadding) a drag must cover to
        /// switch. For a width of 316 the inner width is 300, so 90 to the right turns on and 90 to
        /// the left turns off.
        /// </summary>
        private double _percentageToSuccess = 0.3;

        public SameGameParlayProgressBarView()
        {
            // The recognizer is built before InitializeComponent but attached only after it,
            // because ExtraProgressBoxView exists only once the XAML is loaded.
            _panGestureRecognizer = new PanGestureRecognizer
            {
                TouchPoints = 1
            };
            _panGestureRecognizer.PanUpdated += PanGestureRecognizer_OnPanUpdated;

            InitializeComponent();

            // End positions depend on GridLayout.Width, so each resize re-snaps to the current
            // end.
            GridLayout.SizeChanged += GridLayoutOnSizeChanged;

            ExtraProgressBoxView.GestureRecognizers.Add(_panGestureRecognizer);
        }

        /// <summary>
        /// Reads the view model's DynamicOddsToggleState rather than ToggleState. A missing or
        /// wrongly typed BindingContext lays the control out as off.
        /// </summary>
        private void GridLayoutOnSizeChanged(object sender, EventArgs e)
        {
            var viewModel = ViewModel;
            if (viewModel != null && viewModel.DynamicOddsToggleState)
            {
                ToEnabled(shouldCallCancel: false);
            }
            else
            {
                ToDisabled(shouldCallCancel: false);    
            }
        }

        /// <summary>
        /// On detach (Parent null) the pan handler is removed. Only the constructor subscribes, so
        /// no handler is added back here.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent != null)
            {
                return;
            }
            _panGestureRecognizer.PanUpdated -= PanGestureRecognizer_OnPanUpdated;
        }

        private ISameGameParlayWebViewModel ViewModel
        {
            get
            {
                return BindingContext as ISameGameParlayWebViewModel;
            }
        }

        /// <summary>
        /// With shouldCallCancel, the running pan is cancelled, which raises PanUpdated with
        /// Canceled so the release branch settles ToggleState, and the thumb is disabled until the
        /// delayed re-enable. For a width of 316 the thumb lands at 316 - 28 - 3 = 285 and the
        /// track spans 16 to 316.
        /// </summary>
        private void ToEnabled(bool shouldCallCancel = true)
        {
            if (shouldCallCancel)
            {
                _panGestureRecognizer.SendPanCanceled(_panGestureRecognizer, _gestureId);
                ProgressBoxView.IsEnabled = false;
            }

            _progressCurrentState = true;
            NoStatusLabel.FadeTo(0);
            ProgressBoxView.LayoutTo(
                new Xamarin.Forms.Rectangle(
                    (GridLayout.Width) - ThumbWidth - ThumbAndComponentDiff,
                    ProgressBoxView.Y,
                    ThumbWidth,
                    ThumbWidth));
            Arrow.RotateTo(180);
            ProgressTrackView.LayoutTo(
                new Xamarin.Forms.Rectangle(
                    LeftPadding,
                    0,
                    (GridLayout.Width) - LeftPadding,
                    ComponentHeight));
            ProgressTrackView.FadeTo(opacity: 1);
            ProgressLabel.LayoutTo(
                new Xamarin.Forms.Rectangle(
                    LeftPadding,
                    0,
                    (GridLayout.Width) - LeftPadding,
                    ComponentHeight));
            ProgressLabel.FadeTo(opacity: 1);

            // Runs whether or not shouldCallCancel is set, re-enabling the thumb about a second
            // later on the main thread.
            Task.Delay(1000).ContinueWith(_ => Device.BeginInvokeOnMainThread(() =>
            {
                ProgressBoxView.IsEnabled = true;
            }));
        }

        /// <summary>
        /// Thumb returns to x 19 (padding 16 plus 3 inset). The track shrinks to a 34-square and
        /// hides. The label is parked a full width to the left, so the next drag slides it in.
        /// </summary>
        private void ToDisabled(bool shouldCallCancel = true)
        {
            if (shouldCallCancel)
            {
                _panGestureRecognizer.SendPanCanceled(_panGestureRecognizer, _gestureId);
                ProgressBoxView.IsEnabled = false;
            }

            _progressCurrentState = false;
            NoStatusLabel.FadeTo(1);
            ProgressBoxView.LayoutTo(new Xamarin.Forms.Rectangle(19, ProgressBoxView.Y, ThumbWidth, ThumbWidth));
            Arrow.RotateTo(0);
            ProgressTrackView.LayoutTo(new Xamarin.Forms.Rectangle(LeftPadding, 0, ComponentHeight, ComponentHeight));
            ProgressTrackView.FadeTo(opacity: 0);
            ProgressLabel.LayoutTo(new Xamarin.Forms.Rectangle(-GridLayout.Width - LeftPadding, 0, GridLayout.Width, ComponentHeight));
            ProgressLabel.FadeTo(opacity: 0);

            Task.Delay(1000).ContinueWith(_ => Device.BeginInvokeOnMainThread(() =>
            {
                ProgressBoxView.IsEnabled = true;
            }));
        }

        /// <summary>
        /// Flips from _progressCurrentState, not ToggleState. Setting ToggleState fires the changed
        /// callback, which animates, and then the view model is told.
        /// </summary>
        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            if (_progressCurrentState)
            {
                ToggleState = false;
                ViewModel.UpdateConfiguration();
            }
            else
            {
                ToggleState = true;
                ViewModel.UpdateConfiguration();
            }
        }

        /// <summary>
        /// Moves the pieces from the off end. Example: width 316, totalX 60 gives thumb x 60 + 14 +
        /// 16 = 90, opacity 74 / 316 ≈ 0.23, track width 60 + 28 + 14 + 3 = 105 and label x -316 +
        /// 60 + 56 + 16 = -184.
        /// </summary>
        private void ProgressToEnabled(double totalX)
        {
            if (_progressCurrentState)
            {
                return;
            }

            double positiveTotalX = (totalX + ThumbHalfWidth);
            double opacity = positiveTotalX / GridLayout.Width;
            ProgressBoxView.LayoutTo(new Xamarin.Forms.Rectangle(positiveTotalX + LeftPadding, ProgressBoxView.Y, ThumbWidth, ThumbWidth), _shortAnimationLength);
            NoStatusLabel.FadeTo(1 - opacity, _shortAnimationLength);

            var trackViewSize = totalX + ThumbWidth + ThumbHalfWidth + ThumbAndComponentDiff;
            ProgressTrackView.LayoutTo(new Xamarin.Forms.Rectangle(LeftPadding, 0, trackViewSize, ComponentHeight), _shortAnimationLength);
            ProgressTrackView.FadeTo(0.5 + opacity, _shortAnimationLength);

            var progressLabelViewSize = -GridLayout.Width + totalX + 56;
            ProgressLabel.LayoutTo(new Xamarin.Forms.Rectangle(progressLabelViewSize + LeftPadding, 0, GridLayout.Width, ComponentHeight), _shortAnimationLength);
            ProgressLabel.FadeTo(opacity, _shortAnimationLength);
        }

        /// <summary>
        /// Moves the pieces back from the on end. Example: width 316, totalX -60 gives thumb x 316
        /// - 88 = 228, opacity 228 / 316 ≈ 0.72, track width 316 - 60 + 3 - 16 = 243 and label x
        /// -44.
        /// </summary>
        private void ProgressToDisabled(double totalX)
        {
            if (!_progressCurrentState)
            {
                return;
            }

            double absTotalX = Math.Abs(totalX);
            double widthWithThumb = absTotalX + ThumbWidth;
            double widthFromRight = GridLayout.Width - widthWithThumb;
            double opacity = widthFromRight / GridLayout.Width;
            ProgressBoxView.LayoutTo(new Xamarin.Forms.Rectangle(widthFromRight, ProgressBoxView.Y, ThumbWidth, ThumbWidth), _shortAnimationLength);
            NoStatusLabel.FadeTo(opacity, _shortAnimationLength);

            var trackViewSize = GridLayout.Width - absTotalX + ThumbAndComponentDiff;
            ProgressTrackView.LayoutTo(new Xamarin.Forms.Rectangle(LeftPadding, 0, trackViewSize - LeftPadding, ComponentHeight), _shortAnimationLength);
            ProgressTrackView.FadeTo(0.5 + opacity, _shortAnimationLength);

            var progressLabelViewSize = -absTotalX + LeftPadding;
            ProgressLabel.LayoutTo(new Xamarin.Forms.Rectangle(progressLabelViewSize, 0, GridLayout.Width - LeftPadding, ComponentHeight), _shortAnimationLength);
            ProgressLabel.FadeTo(opacity, _shortAnimationLength);
        }

        private void PanGestureRecognizer_OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // Saved on every update so a later cancel targets this gesture.
            _gestureId = e.GestureId;

            switch (e.StatusType)
            {
                case GestureStatus.Running:

                    // A rightward drag of at least 30% of the inner width while off switches on
                    // and cancels the pan.
                    if (e.TotalX > 0 && !_progressCurrentState && e.TotalX >= ((GridLayout.Width - LeftPadding) * _percentageToSuccess))
                    {
                        ToEnabled();
                    }
                    else if (e.TotalX < 0 && _progressCurrentState && ((GridLayout.Width - LeftPadding) + (e.TotalX)) <= ((GridLayout.Width - LeftPadding) * (1 - _percentageToSuccess)))
                    {
                        // Leftward while on, once the remaining length falls to 70% or less, that
                        // is a drag of at least 30% left, switches off.
                        ToDisabled();
                    }
                    else if (e.TotalX >= ((GridLayout.Width - LeftPadding) * (1 - _percentageToSuccess)))
                    {
                        _panGestureRecognizer.SendPanCanceled(_panGestureRecognizer, _gestureId); // Workaround because of safezone stop scrolling
                    }
                    else
                    {
                        // A leftward drag while already off only re-snaps to off.
                        if (e.TotalX < 0 && !_progressCurrentState)
                        {
                            ToDisabled();
                        }
                        else if (_progressCurrentState && e.TotalX > 0 && Math.Abs(ProgressBoxView.X - (GridLayout.Width - LeftPadding)) < 5)
                        {

                        }
                        else
                        {
                            // Otherwise the visuals follow the finger. The ProgressTo methods
                            // return at once if the drag is toward the end already shown.
                            if (e.TotalX < 0)
                            {
                                ProgressToDisabled(e.TotalX);
                            }
                            else
                            {
                                ProgressToEnabled(e.TotalX);
                            }
                        }
                    }

                    break;
                case GestureStatus.Completed:
                case GestureStatus.Canceled:
                    // On release the thumb's current X is compared with both thresholds. For an
                    // inner width of 300 these are 90 and 210. When on, X ≥ 90 stays on and X ≤ 90
                    // turns off. When off, X ≤ 210 stays off and X > 210 turns on.
                    double innerSize = GridLayout.Width - LeftPadding;
                    double successPercentage = innerSize * _percentageToSuccess;
                    double disablePercentage = innerSize * (1 - _percentageToSuccess);

                    if (_progressCurrentState && (ProgressBoxView.X > 0 && ProgressBoxView.X >= successPercentage))
                    {
                        ToEnabled(false);
                        ToggleState = true;
                    }
                    else if (!_progressCurrentState && (ProgressBoxView.X > 0 && ProgressBoxView.X <= disablePercentage))
                    {
                        ToDisabled(false);
                        ToggleState = false;
                    }
                    else if (_progressCurrentState && (ProgressBoxView.X > 0 && ProgressBoxView.X <= disablePercentage && ProgressBoxView.X < successPercentage ))
                    {
                        ToDisabled(false);
                        ToggleState = false;
                    }
                    else if (!_progressCurrentState && (ProgressBoxView.X > 0 && ProgressBoxView.X >= successPercentage && ProgressBoxView.X > disablePercentage))
                    {
                        ToEnabled(false);
                        ToggleState = true;
                    }
                    else
                    {
                        // Reached, for example, when X is zero or less. It flips to the opposite
                        // of _progressCurrentState.
                        if (_progressCurrentState)
                        {
                            ToDisabled(false);
                            ToggleState = false;
                        }
                        else
                        {
                            ToEnabled(false);
                            ToggleState = true;
                        }
                    }

                    break;
                case GestureStatus.Started:
                    break;
            }

            // Only Completed pushes to the view model. A Canceled release, including one raised by
            // ToEnabled or ToDisabled, updates ToggleState without calling UpdateConfiguration.
            if (e.StatusType == GestureStatus.Completed)
            {
                ViewModel.UpdateConfiguration();
            }
        }

        public bool ToggleState
        {
            get
            {
                return (bool)this.GetValue(ToggleStateProperty);
            }
            set
            {
                SetValue(ToggleStateProperty, value);
            }
        }

        /// <summary>
        /// Ignores other bindable types and null. Any value other than boolean true lays the
        /// control out as off. No pan is cancelled on this path.
        /// </summary>
        private static void HandleToggleStatePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var control = bindable as SameGameParlayProgressBarView;
            if (control == null)
            {
                return;
            }
            if (newvalue == null)
            {
                return;
            }
            if (newvalue is System.Boolean && (System.Boolean)newvalue == true)
            {
                control.ToEnabled(shouldCallCancel: false);
            }
            else
            {
                control.ToDisabled(shouldCallCancel: false);
            }
        }
    }
}
