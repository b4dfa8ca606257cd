using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Betting.MyBetsV2.ViewModels.Bets
{
    /// <summary>
    /// A leg's progress bar in points: the bar runs from the model's progress start to its end,
    /// with the label at the target; the score bar runs over the points scored so far.
    /// </summary>
    public class LegTrackingViewModel : BaseViewModel, ILegTrackingViewModel
    {
        private readonly ILegTrackingModel _model;

        public LegTrackingViewModel(ILegTrackingModel model)
        {
            _model = model;
        }

        public ScoreType Type => Read(_model.Type);
        public double ProgressBarStart => _model.ProgressStartPoints;
        public double ProgressBarEnd => _model.ProgressEndPoints;
        public double ProgressBarLabelPosition => _model.ProgressTargetPoints;
        public double ScoreBarStart => Read(_model.StartPoints);
        public double ScoreBarEnd => Read(_model.EndPoints);
        public LabelPosition ScoreBarLabelPosition => _model.Position;
    }
}
