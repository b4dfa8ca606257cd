using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A quick parlay row with three outcomes (home, draw, away), one bet button each.
    /// </summary>
    public interface IThreeWayOutcomeViewModel
    {
        IBetButtonViewModel LeftButton { get; }
        IBetButtonViewModel CenterButton { get; }
        IBetButtonViewModel RightButton { get; }
    }
}
