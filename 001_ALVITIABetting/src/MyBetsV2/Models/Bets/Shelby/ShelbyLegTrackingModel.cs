
using ALVITIA.Betting.MyBetsV2;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
    /// <summary>
    /// Tracks a live over/under leg against its line: the bar runs from 0 to the line (or past it
    /// once the total passes the line), the score bar from 0 to the current total. An over leg is
    /// winning once the total passes the line and can still come back below it; an under leg is
    /// winning below the line and lost for good once the total reaches it.
    /// </summary>
    public class ShelbyLegTrackingModel : ILegTrackingModel
    {
        private readonly bool _isOver;
        private readonly State<double> _startPoints = new State<double>(0);
        private readonly State<double> _endPoints = new State<double>(0);
        private readonly State<ScoreType> _type = new State<ScoreType>(ScoreType.Start);

        public ShelbyLegTrackingModel(PointsMetaData pointsMetaData, BetInfo.BetStatus betStatus, string eventId, string marketId)
        {
            EventId = eventId;
            MarketId = marketId;
            _isOver = pointsMetaData.TargetOverPoints != null;
            ProgressTargetPoints = pointsMetaData.TargetOverPoints ?? pointsMetaData.TargetUnderPoints ?? 0;
            ProgressEndPoints = ProgressTargetPoints;
            Update(pointsMetaData.CurrentTotalPoints, betStatus);
        }

        public string EventId { get; }
        public string MarketId { get; }

        public double ProgressStartPoints => 0;
        public double ProgressEndPoints { get; private set; }
        public double ProgressTargetPoints { get; }

        public IObservable<double> StartPoints => _startPoints;
        public IObservable<double> EndPoints => _endPoints;
        public LabelPosition Position => LabelPosition.End;
        public IObservable<ScoreType> Type => _type;

        public void Update(double? totalPoints, BetInfo.BetStatus betStatus)
        {
            if (totalPoints == null)
                return;
            var total = totalPoints.Value;
            ProgressEndPoints = System.Math.Max(ProgressTargetPoints, total);
            _endPoints.Value = total;
            _type.Value = betStatus.IsWon() ? ScoreType.Won
                : betStatus.IsLost() ? ScoreType.Lost
                : betStatus.IsVoided() ? ScoreType.Voided
                : _isOver ? (total > ProgressTargetPoints ? ScoreType.Winning : ScoreType.LosingNotFinal)
                : total < ProgressTargetPoints ? ScoreType.Winning : ScoreType.LosingFinal;
        }
    }
}
