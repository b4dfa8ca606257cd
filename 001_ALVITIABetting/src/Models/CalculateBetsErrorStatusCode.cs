namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// These are validation failures returned from calculate bets. The progressive parlay members
    /// cover a selection count outside the allowed range, or a selection that cannot be used in
    /// one.
    /// </summary>
    public enum CalculateBetsErrorStatusCode
    {
        /// <summary>
        /// Indicates that the selections cannot be combined in a parlay together
        /// </summary>
        SelectionsCannotBeCombined,

        /// <summary>
        /// Indicates that Progressive Parlay was attempted with a non valid selection (usually a game line into headline event offer)
        /// </summary>
        InvalidSelectionForProgressiveParlay,

        /// <summary>
        /// Indicates that there are less than the required amount of selections for progressive parlay (currently 4)
        /// </summary>
        MinNumberOfSelectionsForProgressiveParlay,

        /// <summary>
        /// Indicates that there are more than the required amount of selections for progressive parlay (currently 4)
        /// </summary>
        MaxNumberOfSelectionsForProgressiveParlay
    }
}
