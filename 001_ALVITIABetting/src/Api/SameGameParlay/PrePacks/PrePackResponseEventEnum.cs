/*
 * Marks a pre-pack response as SNAPSHOT or UPDATE; SNAPSHOT is 0.
 */
namespace ALVITIA.Betting.Api.SameGameParlay.PrePacks
{
    public enum PrePackResponseEventEnum
    {
        SNAPSHOT,
        UPDATE
    }
}
