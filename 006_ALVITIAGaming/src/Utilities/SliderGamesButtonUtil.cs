/*
 * Decides whether the slider games button should be visible and tells listeners with show or hide
 * messages through SafeMessagingCenter. Callers pass either a Page or a navigation context whose
 * current page type name is checked. Both paths go through ShouldShow or ShouldDismiss, which
 * share the static _isShowSliderEventSent flag so a message goes out only when the state changes.
 * A visible full-screen snackbar popup, tracked by a message subscription, suppresses the button
 * and triggers a fresh check.
 */
using ALVITIA.Native.Misc;
using ALVITIA.Betting.Pages;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Views.MultiProductBarViews;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    public static class SliderGamesButtonUtil
    {
        /// <summary>
        /// Updated by the subscription in the static constructor; while true, no show message is
        /// sent.
        /// </summary>
        static bool _isSnackbarPopupPageVisible = false;
        /// <summary>
        /// True after a show message and false after a hide, so repeated show or repeated hide
        /// calls send nothing.
        /// </summary>
        static bool _isShowSliderEventSent = false;

        static SliderGamesButtonUtil()
        {
            SafeMessagingCenter.Subscribe<object, bool>(Xamarin.Forms.Application.Current, DKGamingMessagingCenterKeys.GenericFullScreenSnackbarPopPageVisible.ToString(), (_, isVisible) =>
            {
                _isSnackbarPopupPageVisible = isVisible;
                ShowOrHideOnCurrentPage(App.DependencyLocator.Get<INavigationContext>());
            });
        }

        public static void ShouldShowOrHide(this Page page, INavigationContext navigationContext)
        {
            if (page == null) return;

            if (ShouldShowOn(page))
            {
                ShouldShow(page, navigationContext);
            }
            else
            {
                ShouldDismiss(page);
            }
        }

        public static void ShowOrHideOnCurrentPage(INavigationContext navigationContext)
        {
            if (ShouldShowOn(navigationContext.GetCurrentPageType()))
            {
                // Only the type name of the current page is known here, so a blank Page serves as
                // the message sender.
                ShouldShow(new Page(), navigationContext);
            }
            else
            {
                ShouldDismiss(new Page());
            }
        }

        public static void ShouldShow(Page page, INavigationContext navigationContext)
        {
            if (_isShowSliderEventSent) { return; }
            if (_isSnackbarPopupPageVisible) { return; }

            // navigationContext must also implement INavigation, or this cast throws; any open
            // modal blocks the show without sending a hide.
            if (page == null || 
                navigationContext.NavigationModalDisplayed || 
                ((INavigation)navigationContext).ModalStack.AnyAndNotNull())
            {
                return;
            }

            SafeMessagingCenter.Send<Page>(page, DKGamingMessagingCenterKeys.ShowSliderGamesButton.ToString());
            _isShowSliderEventSent = true;
        }

        public static void ShouldDismiss(this Page page)
        {
            if (!_isShowSliderEventSent) { return; }

            if (page == null) { return; }

            SafeMessagingCenter.Send<Page>(page, DKGamingMessagingCenterKeys.HideSliderGamesButton.ToString());
            _isShowSliderEventSent = false;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so each page test pairs with its own condition and the
        /// snackbar check applies to the whole group; for example, a SportsbookHomePage showing a
        /// MultiProdCasinoView returns false.
        /// </summary>
        private static bool ShouldShowOn(Page currentPage)
        {
            return (currentPage is LeagueSelectionPage selectionPage && !selectionPage.IsMinimizedBetSlipHidden ||
                    currentPage is SportsbookHomePage homepage && !(homepage.HomepageContent is MultiProdCasinoView) ||
                    currentPage is BaseInGamePage || currentPage is GameLinesPage ||
                    currentPage is MyBetsPageCV || 
                    currentPage is MyBetsPage ||
                    (currentPage is ContentPage cPage && cPage.Content is iSGWebView))
                    && !_isSnackbarPopupPageVisible;
        }

        /// <summary>
        /// Matches exact type names only, with none of the property or content checks of the Page
        /// overload.
        /// </summary>
        private static bool ShouldShowOn(string currentPageType)
        {
            return (
                    currentPageType == typeof(LeagueSelectionPage).Name 
                    || currentPageType == typeof(HomePage).Name 
                    || currentPageType == typeof(BaseInGamePage).Name || currentPageType == typeof(GameLinesPage).Name || currentPageType == typeof(MyBetsPageCV).Name || currentPageType == typeof(MyBetsPage).Name
                    ) && !_isSnackbarPopupPageVisible;
        }
    }
}
