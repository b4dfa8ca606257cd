using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A quick parlay over/under row of one event: the event's name over the two sides of the line.
    /// </summary>
    public interface IOverUnderOutcomeViewModel
    {
        string EventName { get; }
        IBetButtonViewModel LeftButton { get; }
        IBetButtonViewModel RightButton { get; }
    }
}
