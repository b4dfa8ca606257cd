using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A player prop row with two buttons, such as over and under.
    /// </summary>
    public interface ITwoWayPlayerPropsViewModel : IPlayerPropsViewModel
    {
        IBetButtonViewModel LeftButton { get; }
        IBetButtonViewModel RightButton { get; }
    }
}
