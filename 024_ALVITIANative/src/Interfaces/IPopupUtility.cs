using System.Threading.Tasks;
using ALVITIA.Native.ViewModels.Arena;
using ALVITIA.Native.ViewModels.Sportsbook;
using Xamarin.Forms;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// Shows the app's drawers and feature bubbles over the current page (one of each at a time).
    /// </summary>
    public interface IPopupUtility
    {
        Task ShowDrawer(DrawerViewModel drawerViewModel, View content, View header = null);

        Task HideDrawer();

        /// <summary>
        /// Shows the bubble next to the anchor, moved by the offset; as an overlay it dims the
        /// screen around a round cutout of the given radius over the anchor.
        /// </summary>
        Task ShowFeatureBubble(FeatureBubbleViewModel featureBubbleViewModel, View anchor, Point offset, bool shouldDisplayAsOverlayBubble = false, int overlayBubbleCutoutRadius = 0);

        Task HideFeatureBubble();

        bool IsDrawerShown { get; }

        bool IsFeatureBubbleShown { get; }
    }
}
