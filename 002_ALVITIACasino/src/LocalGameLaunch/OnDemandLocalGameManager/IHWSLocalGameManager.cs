/*
 * Returns a string for a local HWS file, given a game, an ODR version and a remote logger.
 */
namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    using ALVITIA.Casino.Interfaces;
    using ALVITIA.Casino.Models.Games;

    public interface IHWSLocalGameManager
    {
        string FindLocalHWSFile(Game game, string odrGameVersion, IGameLaunchRemoteLogger odrGameLaunchRemoteLogger);
    }
}
