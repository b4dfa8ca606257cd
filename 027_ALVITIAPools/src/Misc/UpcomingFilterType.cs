namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// The two segments of the lobby's upcoming tab: the entered contests, and the private pools
    /// joined but not yet entered.
    /// </summary>
    public enum UpcomingFilterType
    {
        Contests,
        Incomplete,
    }
}
