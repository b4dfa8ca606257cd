/*
 * Checks and unarchives games by id or object, with a Try-pattern lookup by id.
 */
namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    public interface IResourceManifest
    {
        bool IsGameUnarchived(IResourceManagedGame game);

        bool TryUnarchiveGame(string gameId);

        bool TryUnarchiveGame(IResourceManagedGame game);

        bool TryGetGame(string gameId, out IResourceManagedGame game);
    }
}
