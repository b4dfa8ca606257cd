/*
 * Checks whether a local resource is unarchived, unarchives it by id or by object, and finds it by
 * id.
 */
namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces
{
    public interface IResourceManifest
    {
        bool IsGameUnarchived(ILocalResource game);

        bool TryUnarchiveGame(string gameId);

        bool TryUnarchiveGame(ILocalResource game);

        bool TryGetGame(string gameId, out ILocalResource game);
    }
}
