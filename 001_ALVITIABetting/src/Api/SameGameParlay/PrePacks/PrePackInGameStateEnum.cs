/*
 * Pre-pack filter by game state; All is 0 and is therefore the default.
 */
namespace ALVITIA.Betting.Api.SameGameParlay.PrePacks
{
    public enum PrePackInGameStateEnum
    {
        All,
        Live, 
        PreLive
    }
}
