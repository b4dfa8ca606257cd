/*
 * Tracks a bet leg's progress toward a points target. The progress start, end and target values
 * are plain doubles, while start and end points are observables. Update takes nullable total
 * points along with the bet status.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface ILegTrackingModel
    {
        double ProgressStartPoints { get; }
        double ProgressEndPoints { get; }
        double ProgressTargetPoints { get; }

        IObservable<double> StartPoints { get; }
        IObservable<double> EndPoints { get; }
        LabelPosition Position { get; }

        IObservable<ScoreType> Type { get; }

        void Update(double? totalPoints, BetInfo.BetStatus betStatus);
    }
}
