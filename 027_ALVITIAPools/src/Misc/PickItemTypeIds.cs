namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// The kind of a match pick item (MatchOutcomePickItem.PickItemTypeId): pick the winner, or
    /// pick against the spread (2, which EntryGroupItemViewModel reads as a spread item).
    /// </summary>
    public enum PickItemTypeIds
    {
        GameWinner = 1,
        Spread = 2,
    }
}
