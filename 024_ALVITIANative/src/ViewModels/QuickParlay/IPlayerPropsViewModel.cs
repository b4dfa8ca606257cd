/*
 * Read-only player prop row: name, ids, descriptor, team logo and whether a player page is
 * enabled.
 */
namespace ALVITIA.Native.ViewModels.QuickParlay
{
    public interface IPlayerPropsViewModel
    {
        string PlayerName { get; }
        string PlayerId { get;  }
        string EventGroupId { get; }
        bool PlayerPageEnabled { get; }
        string PlayerDescriptor { get; }
        string TeamLogo { get; }
    }
}
