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
        // The same game parlay's name for an outcome that no placement holds.
        NotSet = FreeToPlaceBet,
        ValidatingBets,
    }
}
