namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// This tracks one outcome's stage in placement. Only FreeToPlaceBet allows a new placement to
    /// start.
    /// </summary>
    public enum OutcomePlaceBetStatus
    {
        FreeToPlaceBet,
        PlacingBet,
        InTraderDelay,
        ProcessingPlaceBetsResponse,
        NotSet,
        ValidatingBets,
    }
}
