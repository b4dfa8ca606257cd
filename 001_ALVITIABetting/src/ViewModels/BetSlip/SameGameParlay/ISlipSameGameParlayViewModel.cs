namespace ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay
{
    /// <summary>
    /// Marks the bet slip entry of a same game parlay.
    /// </summary>
    public interface ISlipSameGameParlayViewModel
    {
    }
}
