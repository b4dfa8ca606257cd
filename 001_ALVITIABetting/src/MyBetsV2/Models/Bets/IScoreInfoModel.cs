/*
 * A score line whose team texts are observables, updated from a ScoreInfo. IsCurrentScore marks
 * the current score.
 */
using ALVITIA.Betting.MyBetsV2.Providers;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface IScoreInfoModel
    {
        IObservable<string> Team1 { get; }

        IObservable<string> Team2 { get; }

        string Description { get; }

        bool IsCurrentScore { get; }

        void UpdateScores(ScoreInfo scoreInfo);
    }
}
