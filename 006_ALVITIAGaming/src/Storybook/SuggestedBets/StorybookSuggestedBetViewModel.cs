namespace ALVITIA.Gaming.Storybook.SuggestedBets
{
    /// <summary>
    /// A suggested bet with sample values, for the storybook's suggested bets page.
    /// </summary>
    public class StorybookSuggestedBetViewModel : ISuggestedBetsViewModel
    {
        public string OutcomeLabel { get; set; }
        public string MarketName { get; set; }
        public string EventName { get; set; }
        public string Timestamp { get; set; }
    }
}
