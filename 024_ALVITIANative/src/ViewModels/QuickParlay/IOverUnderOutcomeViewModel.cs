using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// An over/under offer row: the event's name with the over and under buttons.
    /// </summary>
    public interface IOverUnderOutcomeViewModel
    {
        string EventName { get; }
        IBetButtonViewModel LeftButton { get; }
        IBetButtonViewModel RightButton { get; }
    }
}
