/*
 * Decides whether the minimized betslip should appear over a page and announces the decision
 * through SafeMessagingCenter, with the page as sender. ShouldShowOrHide chooses show or hide from
 * the page's type. ShouldShow can still cancel showing because of modals, popups or an account
 * page. CheckIfShouldShowAfterDelay reruns the decision for the top of the navigation stack after
 * one second.
 */
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Pages;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    public static class MinimizedBetslipUtil
    {
        public static void ShouldShowOrHide(Page page, INavigationContext navigationContext)
        {
            if (page == null)
            {
                return;
            }

            if (ShouldShowOn(page))
            {
                ShouldShow(page, navigationContext);
            }
            else
            {
                ShouldDismiss(page);
            }
        }

        public static async void CheckIfShouldShowAfterDelay(INavigationContext navigationContext)
        {
            // After one second the last page of the navigation stack is checked; an empty stack
            // gives null, which ShouldShowOrHide ignores.
            await Task.Delay(1000);
            ShouldShowOrHide(navigationContext.NavigationStack.LastOrDefault(), navigationContext);
        }

        public static void ShouldShow(Page page, INavigationContext navigationContext)
        {
            // Sends nothing when there is no page, a navigation modal is shown, the modal stack
            // holds anything other than exactly one SocialModalPage, or a QuickBetPage is on the
            // popup stack; e.g. a modal stack of only a SocialModalPage still lets the betslip
            // show.
            if (page == null || ModalDisplayedOrNavigatingFromAccountPage(navigationContext) || ((navigationContext.ModalStack.AnyAndNotNull()) &&
                (navigationContext.ModalStack.Count != 1 || !(navigationContext.ModalStack.FirstOrDefault() is SocialModalPage)))
                || PopupNavigation.Instance.PopupStack.Any(popupPage => popupPage is QuickBetPage))
            {
                return;
            }
            
            SafeMessagingCenter.Send(page, DKGamingMessagingCenterKeys.MinimizedBetslipShouldShow.ToString());
        }

        private static bool ModalDisplayedOrNavigatingFromAccountPage(INavigationContext navigationContext)
        {
            // When the only page on the navigation stack is an AccountPage, a navigation modal pop
            // is started as a side effect and false is returned, so this check does not block
            // showing.
            if (navigationContext.NavigationStack.Count == 1 && navigationContext.NavigationStack[0] is AccountPage)
            {
                if (navigationContext.NavigationStack.AnyAndNotNull())
                {
                    navigationContext.PopNavigationModal();
                }

                return false;
            }

            return navigationContext.NavigationModalDisplayed;
        }

        public static void ShouldDismiss(Page page)
        {
            if (page == null)
            {
                return;
            }
            
            SafeMessagingCenter.Send(page, DKGamingMessagingCenterKeys.MinimizedBetslipShouldHide.ToString());
        }

        public static void ShouldTranslate(Page page)
        {
            if (page == null)
            {
                return;
            }
            
            SafeMessagingCenter.Send(page, DKGamingMessagingCenterKeys.MinimizedBetslipShouldTranslate.ToString());
        }

        /// <summary>
        /// Show-eligible pages are the listed page types plus any ContentPage whose content is an
        /// iSGWebView or PropsPageWebView; every other page gets the hide message.
        /// </summary>
        public static bool ShouldShowOn(Page currentPage)
        {
            return currentPage is LeagueSelectionPage
                   || currentPage is HomePage
                   || currentPage is BaseInGamePage
                   || currentPage is GameLinesPage
                   || currentPage is MyBetsPageCV
                   || currentPage is MyBetsPage
                   || (currentPage is ContentPage contentPage && (contentPage.Content is iSGWebView || contentPage.Content is PropsPageWebView));
        }
    }
}
