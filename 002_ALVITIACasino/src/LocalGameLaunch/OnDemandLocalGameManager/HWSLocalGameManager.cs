/*
 * Default HWS file lookup that returns an empty string for every game; subclasses can override it.
 */
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class HWSLocalGameManager : IHWSLocalGameManager
    {
        public HWSLocalGameManager()
        {
        }

        public virtual string FindLocalHWSFile(Game game, string odrGameVersion, IGameLaunchRemoteLogger odrGameLaunchRemoteLogger)
        {
            return "";
        }
    }
}
