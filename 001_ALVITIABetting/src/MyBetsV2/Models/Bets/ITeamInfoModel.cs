/*
 * A team shown on a bet, with an icon and a name. Update pushes the serve flag into IsServe.
 */
using ALVITIA.Foundation.Core;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface ITeamInfoModel
    {
        string IconUrl { get; }
        string Name { get; }
        IObservable<bool> IsServe { get; }

        void Update(bool isServe);
    }
}
