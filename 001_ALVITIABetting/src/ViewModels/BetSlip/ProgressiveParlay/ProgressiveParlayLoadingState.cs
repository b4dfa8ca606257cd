namespace ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay
{
    /// <summary>
    /// Where the progressive parlay's pay table is: being fetched, shown, or failed to load.
    /// </summary>
    public enum ProgressiveParlayLoadingState
    {
        Loading,
        Loaded,
        Error
    }
}
