/*
 * Names which kind of id a pre-pack subscription is keyed by.
 */
namespace ALVITIA.Betting.Api.Enterprise.PrePacks
{
    public enum PrePackId
    {
        EventId, LeagueId, PlayerPageId
    }
}
