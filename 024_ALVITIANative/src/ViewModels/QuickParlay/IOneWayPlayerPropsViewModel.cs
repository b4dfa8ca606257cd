using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A player prop row with a single button.
    /// </summary>
    public interface IOneWayPlayerPropsViewModel : IPlayerPropsViewModel
    {
        IBetButtonViewModel Button { get; }
    }
}
