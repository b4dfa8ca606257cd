/*
 * Plain settable holder for leg tracking values in stories: the score type, the start and end of
 * the progress and score bars, and where their labels sit. Nothing is computed here.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookLegTrackingViewModel : ILegTrackingViewModel
    {
        public ScoreType Type { get; set; }
        public double ProgressBarStart { get; set; }
        public double ProgressBarEnd { get; set; }
        public double ProgressBarLabelPosition { get; set; }
        public double ScoreBarStart { get; set; }
        public double ScoreBarEnd { get; set; }
        public LabelPosition ScoreBarLabelPosition { get; set; }
    }
}
