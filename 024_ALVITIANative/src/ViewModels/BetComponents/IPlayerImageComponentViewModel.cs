/*
 * Player image state: ids, whether a player page is enabled, and a settable feature-bubble flag.
 */
namespace ALVITIA.Native.ViewModels.BetComponents
{
    public interface IPlayerImageComponentViewModel
    {
        string PlayerId { get; }
        string EventGroupId { get; }
        bool PlayerPageEnabled { get; }
        bool ShouldShowFeatureBubble { get; set; }
    }
}
