namespace ALVITIA.Gaming.Builders.BetComponent10Builder
{
    /// <summary>
    /// One group of a parlay card's rows for an event. The parlay card row view models carry the
    /// builder's lookup from event id to these groups; nothing reads a group's content yet.
    /// </summary>
    public class ParlayCardGrouping
    {
    }
}
