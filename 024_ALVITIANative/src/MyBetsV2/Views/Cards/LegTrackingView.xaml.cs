/*
 * Positions the parts of a leg-tracking progress bar each time the view is sized. The bound view
 * model gives values on one numeric scale. These are turned into pixels using the measured width
 * of the progress bar layout. They then set the score bar's width and offset, the indicator and
 * its centred label, and the end marker and its label.
 */
using System;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LegTrackingView : Grid
    {
        private static readonly ILogger Log = LogManager.GetLogger(nameof(LegTrackingView));

        public LegTrackingView()
        {
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (!(BindingContext is ILegTrackingViewModel viewModel))
                return;

            var fullWidth = ProgressBarLayout.Width;

            // An empty or reversed range would make the scale factor zero or negative, so only a
            // warning is logged and the layout is left as it was.
            if (viewModel.ProgressBarStart >= viewModel.ProgressBarEnd)
            {
                Log.Warning($"{nameof(viewModel.ProgressBarStart)} should not be higher or equal to {nameof(viewModel.ProgressBarEnd)}");
                return;
            }
            
            var scaleFactor = viewModel.ProgressBarEnd - viewModel.ProgressBarStart;
            // Pixels per scale unit: a range of 0 to 10 over 200 px gives 20, so a score bar from
            // 2 to 5 is 60 px wide and shifted 40 px.
            var progressBarWidthUnit = fullWidth / scaleFactor;
            var scoreBarWidth = (viewModel.ScoreBarEnd - viewModel.ScoreBarStart) * progressBarWidthUnit;
            var scoreBarRelativeStart = viewModel.ScoreBarStart - viewModel.ProgressBarStart;
            var scoreBarStartTranslationX = scoreBarRelativeStart * progressBarWidthUnit;
            var progressBarIndicatorTranslationX = (viewModel.ProgressBarLabelPosition - viewModel.ProgressBarStart) * progressBarWidthUnit;
            var scoreBarEndLabelValue = (int)viewModel.ScoreBarLabelPosition == (int)LabelPosition.Start
                ? viewModel.ScoreBarStart
                : viewModel.ScoreBarEnd;
            // The end marker goes at the score bar's start or end, depending on the label
            // position, and is clamped so it never passes the progress bar's end.
            var scoreBarEndPosition = Math.Min(scoreBarEndLabelValue - viewModel.ProgressBarStart, scaleFactor);
            var scoreBarEndTranslationX = scoreBarEndPosition * progressBarWidthUnit - 1;

            // Centres the label over the end marker but keeps it inside the bar, pinned to 0 near
            // the left edge and to fullWidth minus its width near the right.
            double GetCorrectedScoreBarEndLabelOffset()
            {
                var labelWidth = ScoreBarEndLabel.Width;
                if (scoreBarEndTranslationX <= labelWidth / 2)
                    return 0;

                if (fullWidth < scoreBarEndTranslationX + labelWidth / 2)
                {
                    return fullWidth - labelWidth;
                }
                return scoreBarEndTranslationX - labelWidth / 2;
            }

            ScoreBarLayout.WidthRequest = scoreBarWidth;
            ScoreBarLayout.TranslationX = scoreBarStartTranslationX;
            
            ProgressBarIndicatorImage.TranslationX = progressBarIndicatorTranslationX;
            ProgressBarIndicatorLabel.TranslationX = progressBarIndicatorTranslationX - ProgressBarIndicatorLabel.Width / 2;
            
            ScoreBarEndLabel.TranslationX = GetCorrectedScoreBarEndLabelOffset();
            ScoreBarEndBoxView.TranslationX = scoreBarEndTranslationX;
        }
    }
}
