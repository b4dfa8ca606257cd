using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A player prop with two bet buttons (such as over and under) beside the player.
    /// </summary>
    public interface ITwoWayPlayerPropsViewModel : IPlayerPropsViewModel
    {
        IBetButtonViewModel LeftButton { get; }
        IBetButtonViewModel RightButton { get; }
    }
}
