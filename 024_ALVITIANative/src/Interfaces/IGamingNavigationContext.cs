using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// Navigation of the gaming app: the inner navigation of the current tab, popup pages, the
    /// bottom and product tabs, and deeplinks.
    /// </summary>
    public interface IGamingNavigationContext : INavigationContext
    {
        Task PopInnerAsync();
        Task PopInnerAsync(bool animated);
        Task PopToInnerRootAsync();
        Task PopToInnerRootAsync(bool animated);
        Task PushInnerAsync(Page page);
        Task PushInnerAsync(Page page, bool animated);
        INavigation GetInnerNavigation();

        Task<bool> PushPopupPage(PopupPage page, bool animated = true);
        Task<bool> PopPopupPage(bool animated = true);
        Task<bool> PopAllPopupPages(bool animated = true);
        Task<bool> RemovePopupPage(PopupPage page, bool animated = true);

        void SwitchToTab(BottomTabType index, string context = "", bool scrollToTop = false, List<string> pathComponents = null);
        void SetMultiProdTab(MultiProdTab tab, List<string> pathComponents = null);
        Task PopToPreviousMultiProdTab();

        Task OpenDeeplinkAsync(string deeplink, string pageTitle);
        void OpenDeeplink(string deeplink, bool shouldRedirectTabs, bool shouldPopInnerRoot = true, string pageTitle = "", Dictionary<string, object> trackingProps = null);
        void OpenUniversalLink(string deeplink, bool shouldRedirectTabs = true, string pageTitle = "");
        void HandleDeeplink(string deeplink, bool shouldRedirectTabs = true, string pageTitle = "", bool isFromPush = false, bool shouldPopInnerRoot = true, string context = "", Dictionary<string, object> trackingProps = null);
    }
}
