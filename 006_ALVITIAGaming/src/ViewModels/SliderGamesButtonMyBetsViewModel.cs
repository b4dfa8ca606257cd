using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The slider games button of the My Bets page, which binds its button view to it: the same
    /// button as on the other pages.
    /// </summary>
    public class SliderGamesButtonMyBetsViewModel : SliderGamesButtonViewModel, ISliderGamesButtonMyBetsViewModel
    {
    }
}
