using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A three-way offer row: left, center (the draw) and right buttons.
    /// </summary>
    public interface IThreeWayOutcomeViewModel
    {
        IBetButtonViewModel LeftButton { get; }
        IBetButtonViewModel CenterButton { get; }
        IBetButtonViewModel RightButton { get; }
    }
}
