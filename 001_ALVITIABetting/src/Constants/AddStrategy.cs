namespace ALVITIA.Betting.Constants
{
    /// <summary>
    /// Strategy for determining if a proposed addition should replace a selection that already exists.
    /// </summary>
    public enum AddStrategy
    {
        /// <summary>
        /// Always accept the new pick unless existing pick exactly matches on all identifiers.
        /// </summary>
        Soft,

        /// <summary>
        /// Proposed addition should still occur when exact pick exists, but existing pick should be replaced.
        /// </summary>
        ReplaceOnSameEventId
    }
}
