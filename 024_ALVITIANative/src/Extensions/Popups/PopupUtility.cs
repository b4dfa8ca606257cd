using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Arena.Drawers;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels.Arena;
using ALVITIA.Native.ViewModels.Sportsbook;
using ALVITIA.Native.Views.Sportsbook;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Native.Extensions.Popups
{
    /// <summary>
    /// Shows drawers and feature bubbles on the popup stack: a drawer is a popup page with its
    /// header and content at the bottom of the screen; a bubble is a FeatureBubblePage placed by
    /// its anchor. A bubble already seen (its storage key set) is not shown again.
    /// </summary>
    public class PopupUtility : IPopupUtility
    {
        private readonly IAppStorage _appStorage;
        private DrawerPage _drawer;
        private FeatureBubblePage _bubble;

        public PopupUtility(IAppStorage appStorage)
        {
            _appStorage = appStorage;
        }

        public bool IsDrawerShown => _drawer != null && PopupNavigation.Instance.PopupStack.Contains(_drawer);

        public bool IsFeatureBubbleShown => _bubble != null && PopupNavigation.Instance.PopupStack.Contains(_bubble);

        public async Task ShowDrawer(DrawerViewModel drawerViewModel, View content, View header = null)
        {
            await HideDrawer();
            _drawer = new DrawerPage(this, drawerViewModel, content, header);
            drawerViewModel.IsOpen = true;
            await PopupNavigation.Instance.PushAsync(_drawer);
        }

        public async Task HideDrawer()
        {
            var drawer = _drawer;
            _drawer = null;
            if (drawer == null)
            {
                return;
            }

            if (PopupNavigation.Instance.PopupStack.Contains(drawer))
            {
                await PopupNavigation.Instance.RemovePageAsync(drawer);
            }

            drawer.ViewModel.IsOpen = false;
            drawer.ViewModel.OnDismissed?.Invoke();
        }

        public async Task ShowFeatureBubble(FeatureBubbleViewModel featureBubbleViewModel, View anchor, Point offset, bool shouldDisplayAsOverlayBubble = false, int overlayBubbleCutoutRadius = 0)
        {
            var storage = _appStorage ?? NativeApp.Instance?.DependencyLocator?.Get<IAppStorage>();
            if (featureBubbleViewModel == null || !featureBubbleViewModel.ShouldShow(storage))
            {
                return;
            }

            await HideFeatureBubble();
            var bounds = anchor?.Bounds ?? new Rectangle();
            var location = new Point(bounds.X + offset.X, bounds.Y + bounds.Height + offset.Y);
            _bubble = new FeatureBubblePage(featureBubbleViewModel.MarkSeenCommand(storage), location)
            {
                BindingContext = featureBubbleViewModel,
            };
            await PopupNavigation.Instance.PushAsync(_bubble);
        }

        public async Task HideFeatureBubble()
        {
            var bubble = _bubble;
            _bubble = null;
            if (bubble != null && PopupNavigation.Instance.PopupStack.Contains(bubble))
            {
                await PopupNavigation.Instance.RemovePageAsync(bubble);
            }
        }
    }
}
