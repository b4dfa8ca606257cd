namespace ALVITIA.Betting.Misc
{
    /// <summary>
    /// Which wager split "learn more" link was tapped; its name is sent with the tracking event.
    /// </summary>
    public enum WagerSplitLearnMoreType
    {
    }
}
