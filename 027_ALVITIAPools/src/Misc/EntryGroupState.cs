namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// What the entry group list is shown for: editing the picks of an entry, or choosing an entry
    /// whose picks are imported into the pick set being made.
    /// </summary>
    public enum EntryGroupState
    {
        Edit = 0,
        Import = 1,
    }
}
