namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// The side of a match pick row an outcome is drawn on (the away team left, the home team
    /// right).
    /// </summary>
    public enum OutcomeSide
    {
        Left = 0,
        Right = 1,
    }
}
