/*
 * Shows a bonus offer. When a BonusOfferPageViewModel is bound, the page adds one reward cell per
 * award, sizes three grid rows by whether the progress dial is visible, and starts the dial's
 * progress display. The dial's sweep angle in degrees lives in sweepAngleSlider, and each change
 * to it invalidates dialCanvas, whose paint handler stores the surface and draws the ring through
 * drawGaugeAsync. Both paint handlers pass the surface size to _progressUtils before they compute
 * the dial center and its bounding box.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Utilities;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BonusOfferPage
    {
        /// <summary>
        /// Holds the latest paint arguments from dialCanvas; drawGaugeAsync reads them, so it only
        /// draws once a paint event has stored them.
        /// </summary>
        private SKPaintSurfaceEventArgs _dialSurfaceArgs = null;
        /// <summary>
        /// Copied from the view model on binding; it picks the ring's palette and whether progress
        /// is animated or shown at once.
        /// </summary>
        private bool _isFreshMission = false;

        private ProgressUtils _progressUtils = new ProgressUtils();
        private int _radialGaugeWidth = 35;
        /// <summary>
        /// Base length scaled by getFactoredHeight into the dial's center y, which
        /// GetRectCoordinates also uses as the ring radius.
        /// </summary>
        private int _side = 500;

        /// <summary>
        /// Moves the ring's bounding box down from the top edge of the canvas.
        /// </summary>
        private float _upperPadding = 25.0f;

        public BonusOfferPage()
        {
            InitializeComponent();
            progressText.Text = "0";
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is ViewModels.BonusOfferPageViewModel viewModel)
            {
                foreach (var award in viewModel.Awards)
                    availableRewards.Children.Add(new Views.Cells.AvailableRewardCell() {BindingContext = award});

                // When the dial is hidden, the description row collapses for a completed mission;
                // when it is shown, the opt-in row collapses instead.
                if (!viewModel.IsProgressDialVisible)
                {
                    ProgressRow.Height = new GridLength(50);
                    TotalRewardOptIn.Height = new GridLength(50);
                    ProgressDesc.Height = new GridLength(viewModel.IsCompletedMission ? 0 : 80);
                }
                else
                {
                    ProgressRow.Height = new GridLength(250 - 78);
                    TotalRewardOptIn.Height = new GridLength(0);
                    ProgressDesc.Height = new GridLength(50);
                }

                _isFreshMission = viewModel.IsFreshStartMission;
                initiateProgressUpdate();
            }
        }

        private void OnProgressDialViewPaintSurfaceAsync(object sender, SKPaintSurfaceEventArgs args)
        {
            _dialSurfaceArgs = args;
            drawGaugeAsync();
        }

        public void drawGaugeAsync()
        {
            // An angle of -90 degrees is the top of the circle in Skia, so both arcs start at
            // twelve o'clock.
            float startAngle = -90f;
            float sweepAngle = 360;
            try
            {
                var info = _dialSurfaceArgs.Info;
                var canvas = _dialSurfaceArgs.Surface.Canvas;

                _progressUtils.setDevice(info.Height, info.Width);

                canvas.Clear();

                var coordinates = GetDialCenter(info);
                var (left, top, right, bottom) = GetRectCoordinates(coordinates);

                var baseGaugePaint = new SKPaint
                {
                    Style = SKPaintStyle.Stroke,
                    Color = Color.Transparent.ToSKColor(),
                    StrokeWidth = _progressUtils.getFactoredWidth(_radialGaugeWidth),
                    StrokeCap = SKStrokeCap.Round
                };

                var activeGaugePaint = new SKPaint
                {
                    Style = SKPaintStyle.Stroke,
                    Color = _isFreshMission
                        ? Color.FromHex("#FFFFFF").ToSKColor()
                        : Color.FromHex("#429321").ToSKColor(),
                    StrokeWidth = _progressUtils.getFactoredWidth(_radialGaugeWidth),
                    StrokeCap = SKStrokeCap.Round
                };

                SKRect rectangle = new SKRect(left, top, right, bottom);

                var path = new SKPath();
                path.AddArc(rectangle, startAngle, sweepAngle);
                canvas.DrawPath(path, baseGaugePaint);

                using (var sweepPath = new SKPath())
                {
                    // The negative sweep runs counterclockwise from the top, by as many degrees as
                    // the slider holds.
                    sweepPath.AddArc(rectangle, startAngle, -(float) sweepAngleSlider.Value);
                    // The first and last stops are equal, so the sweep gradient has no visible
                    // seam where it wraps around the center.
                    SKColor[] tintedGradients =
                    {
                        _isFreshMission ? Color.FromHex("#FFFFFF").ToSKColor() : Color.FromHex("#429321").ToSKColor(),
                        _isFreshMission ? Color.FromHex("#676767").ToSKColor() : Color.FromHex("#B4EC51").ToSKColor(),
                        _isFreshMission ? Color.FromHex("#FFFFFF").ToSKColor() : Color.FromHex("#429321").ToSKColor()
                    };
                    activeGaugePaint.Shader = SKShader.CreateSweepGradient(
                        new SKPoint(coordinates.x, coordinates.y),
                        tintedGradients,
                        null);
                    canvas.DrawPath(sweepPath, activeGaugePaint);
                }

                // The shader is disposed before the paint that holds it.
                path.Dispose();
                baseGaugePaint.Dispose();
                activeGaugePaint.Shader?.Dispose();
                activeGaugePaint.Dispose();
            }
            catch (Exception)
            {
            }
        }

        private void OnBackgroundCirclePaintSurfaceAsync(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;

            _progressUtils.setDevice(info.Height, info.Width);

            canvas.Clear();

            var coordinates = GetDialCenter(info);
            var (left, top, right, bottom) = GetRectCoordinates(coordinates);
            // This is half the box's diagonal over √2, plus 35. For a 400 by 390 box: √312100 ≈
            // 558.7, divided by √2 ≈ 395.0, halved ≈ 197.5, giving a radius of about 232.5.
            double radius = Math.Sqrt(Math.Pow(right - left, 2) + Math.Pow(bottom - top, 2)) / Math.Sqrt(2) / 2 + 35;

            var circleGaugePaint = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                Color = Color.FromHex("#222222").ToSKColor(),
                StrokeWidth = _progressUtils.getFactoredWidth(_radialGaugeWidth),
            };

            canvas.DrawCircle(coordinates.x - 28, coordinates.y + 12, (float) radius, circleGaugePaint);
        }

        private async void animateProgress(int progress)
        {
            // The animation restarts from an almost empty ring after a short pause.
            await Task.Delay(500);
            sweepAngleSlider.Value = 1;
            // Sets the degrees per step: 2 on iOS, 8 elsewhere. iOS also waits longer per step.
            var incrementSize = Device.RuntimePlatform == Device.iOS ? 2 : 8;
            progressText.Text = 0.ToString();

            var viewModel = BindingContext as ViewModels.BonusOfferPageViewModel;
            if (viewModel == null)
            {
                return;
            }

            var displayedProgress = 0;
            // For example, with progress 90 on Android the slider takes the values 0, 8, … 88 in
            // 12 steps. The lines after the loop then set it to exactly 90. If progress is 0 or
            // less, the loop never runs.
            for (int i = 0; i < progress; i += incrementSize)
            {
                sweepAngleSlider.Value = i;
                var timeDelay = Device.RuntimePlatform == Device.iOS ? 6 : 2;
                var ratio = (float) i / progress;
                var currentProgress = Convert.ToInt32(viewModel.Progress * ratio);
                // The label shows Progress scaled by the fraction drawn, rounded, and only changes
                // when that number grows.
                if (currentProgress > displayedProgress)
                {
                    displayedProgress = currentProgress;
                    progressText.Text = currentProgress.ToString();
                }
                await Task.Delay(timeDelay);
            }

            progressText.Text = viewModel.Progress.ToString();
            sweepAngleSlider.Value = progress;
        }

        private void initiateProgressUpdate()
        {
            var viewModel = BindingContext as ViewModels.BonusOfferPageViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Converts progress to degrees; Progress 30 of Goal 120 gives 360·30/120 = 90.
            var progress = (int) (360 * viewModel.Progress / viewModel.Goal);

            if (_isFreshMission)
            {
                progressText.Text = viewModel.Progress.ToString();
                // A fresh-start mission shows a full ring at once, with no animation.
                sweepAngleSlider.Value = 360;
            }
            else
            {
                progress = (int) (360 * viewModel.Progress / viewModel.Goal);
                animateProgress(progress);
            }
        }

        #region EventHandlers

        /// <summary>
        /// Re-running the update repaints the dial and resets the displayed progress.
        /// </summary>
        private void switchToggledAsync(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            initiateProgressUpdate();
        }

        #endregion

        private void sliderValueChanged(object sender, ValueChangedEventArgs args)
        {
            if (dialCanvas != null)
            {
                // Invalidating makes dialCanvas raise its paint event, which redraws the ring at
                // the new slider value.
                Device.BeginInvokeOnMainThread(() => dialCanvas.InvalidateSurface());
            }
        }

        private (int x, float y) GetDialCenter(SKImageInfo info)
        {
            int x = info.Width / 2;
            // Depends on setDevice having been called for this surface, which both paint handlers
            // do first.
            float y = _progressUtils.getFactoredHeight(_side);
            return (x, y);
        }

        private (int left, int top, int right, int bottom) GetRectCoordinates((int x, float y) center)
        {
            // A square of side 2·y around the center, moved down by the padding, with 10 taken off
            // the bottom. Center (300, 200) gives left 100, top 25, right 500 and bottom 415.
            int left = (int) (center.x - center.y);
            int top = (int) (center.y - center.y + _upperPadding);
            int right = (int) (center.x + center.y);
            int bottom = (int) (center.y + center.y + _upperPadding);

            return (left, top, right, bottom - 10);
        }

        private void TapGestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            // Closes this page, which is shown modally.
            Navigation.PopModalAsync();
        }
    }
}
