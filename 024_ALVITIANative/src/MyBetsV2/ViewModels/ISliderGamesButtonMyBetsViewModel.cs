namespace ALVITIA.Native.MyBetsV2.ViewModels
{
    /// <summary>
    /// The slider games button shown on the My Bets page; the page binds its button view to it.
    /// </summary>
    public interface ISliderGamesButtonMyBetsViewModel
    {
    }
}
