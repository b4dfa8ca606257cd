/*
 * Message key sent after the team logo map has been replaced.
 */
namespace ALVITIA.SportingEvents.Misc
{
    public enum DKSportingEventsMessagingCenterKeys
    {
        TeamLogosUpdated
    }
}
