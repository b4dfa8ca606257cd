namespace ALVITIA.Gaming.Storybook.SuggestedBets
{
    /// <summary>
    /// What a suggested bet's card shows: the pick, its market, the event and its start time.
    /// </summary>
    public interface ISuggestedBetsViewModel
    {
        string OutcomeLabel { get; }
        string MarketName { get; }
        string EventName { get; }
        string Timestamp { get; }
    }
}
