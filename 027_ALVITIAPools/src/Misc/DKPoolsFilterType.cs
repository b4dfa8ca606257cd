namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// The kind of a lobby filter option.
    /// </summary>
    public enum DKPoolsFilterType
    {
        EventCategory,
        PoolType,
        Sort,
        SingleOption,
        Hide,
    }
}
