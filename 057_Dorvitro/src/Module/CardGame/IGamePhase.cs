/*
 * Lifecycle contract for a game phase: begin, end, refresh and clean up.
 */
namespace Dorvitro.Module.CardGame
{
    public interface IGamePhase
    {
        void BeginPhase(bool skipTransition);
        void EndPhase(bool skipTransition);

        void Refresh();
        void Cleanup();
    }
}
