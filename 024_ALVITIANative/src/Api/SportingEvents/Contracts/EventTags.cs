namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    /// <summary>
    /// The tags an event (or an offer subcategory) carries in its Tags list, by the names the
    /// sportsbook sends; callers match a tag by its name (ToString), so the names are the tags.
    /// </summary>
    public enum EventTags
    {
        SGP,
        SGPdev,
        dynSGP,
        Sgp,
        SgpEnabled,
        SameGameParlayEnabled,
        QuickSgp,
        SgpPreviouslyAvailable,
    }
}
