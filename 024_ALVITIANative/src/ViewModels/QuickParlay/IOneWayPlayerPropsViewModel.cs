using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A player prop with a single bet button beside the player.
    /// </summary>
    public interface IOneWayPlayerPropsViewModel : IPlayerPropsViewModel
    {
        IBetButtonViewModel Button { get; }
    }
}
