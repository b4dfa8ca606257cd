/*
 * Gives the storybook popup navigation through the Rg.Plugins.Popup singleton
 * PopupNavigation.Instance. Each popup method returns the Task<bool> of its own
 * TaskCompletionSource. When the stack state rules the call out, that task completes at once with
 * false. Otherwise CompleteOnMainThread runs the popup call on the main thread and settles the
 * task with true or with the thrown exception. All four methods read the one global popup stack,
 * so a result depends on every popup pushed elsewhere in the app.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Arena.Drawers;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Views;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookGamingNavigationContext : NavigationContext, IGamingNavigationContext
    {
        public Task PopInnerAsync()
        {
            throw new NotImplementedException();
        }

        public Task PopInnerAsync(bool animated)
        {
            throw new NotImplementedException();
        }

        public Task PopToInnerRootAsync()
        {
            throw new NotImplementedException();
        }

        public Task PopToInnerRootAsync(bool animated)
        {
            throw new NotImplementedException();
        }

        public Task PushInnerAsync(Page page)
        {
            throw new NotImplementedException();
        }

        public Task PushInnerAsync(Page page, bool animated)
        {
            throw new NotImplementedException();
        }
        
        public Task OpenDeeplinkAsync(string deeplink, string pageTitle)
        {
            throw new NotImplementedException();
        }

        public Task<bool> PushPopupPage(PopupPage page, bool animated = true)
        {
            var completionSource = new TaskCompletionSource<bool>();
            var popupStack = PopupNavigation.Instance.PopupStack;

            // A page is refused if it is already on the stack, if it is a toast while a toast is
            // shown, or if it is a drawer while a drawer is shown. && binds tighter than ||, so
            // each type test pairs only with its own Any check. Example: pushing a second
            // ToastPopupPage while one is open yields false and pushes nothing.
            if (popupStack.Contains(page) || page is ToastPopupPage && popupStack.Any(p => p is ToastPopupPage) ||
                page is DrawerPage && popupStack.Any(p => p is DrawerPage))
            {
                completionSource.SetResult(false);
            }
            else
            {
                // The push runs on the main thread, and the returned task completes only after the
                // popup has been pushed. If PushAsync throws, the task completes with that exception.
                CompleteOnMainThread(completionSource, () => PopupNavigation.Instance.PushAsync(page, animated));

                // Runs right after the push is scheduled and does not wait for the returned task.
                OnNavigatedToPopup(page);
            }

            return completionSource.Task;
        }

        public Task<bool> PopPopupPage(bool animated = true)
        {
            TaskCompletionSource<bool> completionSource = new TaskCompletionSource<bool>();

            // The pop is scheduled only when AnyAndNotNull holds for the stack. Otherwise the task
            // completes at once with false and no main-thread work is queued.
            if (PopupNavigation.Instance.PopupStack.AnyAndNotNull())
            {
                CompleteOnMainThread(completionSource, () => PopupNavigation.Instance.PopAsync(animated));
            }
            else
            {
                completionSource.SetResult(false);
            }

            return completionSource.Task;
        }

        public Task<bool> PopAllPopupPages(bool animated = true)
        {
            TaskCompletionSource<bool> completionSource = new TaskCompletionSource<bool>();

            // Same gate as PopPopupPage. PopAllAsync clears the stack in one call, so true means
            // that call finished and is not a count of pages.
            if (PopupNavigation.Instance.PopupStack.AnyAndNotNull())
            {
                CompleteOnMainThread(completionSource, () => PopupNavigation.Instance.PopAllAsync(animated));
            }
            else
            {
                completionSource.SetResult(false);
            }

            return completionSource.Task;
        }

        public Task<bool> RemovePopupPage(PopupPage page, bool animated = true)
        {
            TaskCompletionSource<bool> completionSource = new TaskCompletionSource<bool>();

            // A null page also gives false. Whether the page is on the stack is not checked here,
            // so any outcome of RemovePageAsync, including an exception, reaches the caller
            // through the task.
            if (PopupNavigation.Instance.PopupStack.AnyAndNotNull() && page != null)
            {
                CompleteOnMainThread(completionSource, () => PopupNavigation.Instance.RemovePageAsync(page, animated));
            }
            else
            {
                completionSource.SetResult(false);
            }

            return completionSource.Task;
        }

        /// <summary>
        /// Runs a popup call on the main thread; the task completes with true once the call is
        /// done, or with the exception it throws.
        /// </summary>
        private static void CompleteOnMainThread(TaskCompletionSource<bool> completionSource, Func<Task> popupCall)
        {
            // The task from InvokeOnMainThreadAsync is not awaited, so callers see completion only
            // through completionSource.
            Device.InvokeOnMainThreadAsync(async () =>
            {
                try
                {
                    await popupCall();
                    completionSource.SetResult(true);
                }
                catch (Exception ex)
                {
                    completionSource.SetException(ex);
                }
            });
        }

        public INavigation GetInnerNavigation()
        {
            throw new NotImplementedException();
        }

        public void SwitchToTab(BottomTabType index, string context = "", bool scrollToTop = false, System.Collections.Generic.List<string> pathComponents = null)
        {
            throw new NotImplementedException();
        }

        public void SetMultiProdTab(MultiProdTab tab, System.Collections.Generic.List<string> pathComponents = null)
        {
            throw new NotImplementedException();
        }

        public void OpenDeeplink(string deeplink, bool shouldRedirectTabs, bool shouldPopInnerRoot = true, string pageTitle = "", 
            System.Collections.Generic.Dictionary<string, object> trackingProps = null)
        {
            throw new NotImplementedException();
        }

        public void HandleDeeplink(string deeplink, bool shouldRedirectTabs = true, string pageTitle = "", bool isFromPush = false,
            bool shouldPopInnerRoot = true, string context = "", System.Collections.Generic.Dictionary<string, object> trackingProps = null)
        {
            throw new NotImplementedException();
        }

        public void OpenUniversalLink(string deeplink, bool shouldRedirectTabs = true, string pageTitle = "")
        {
            throw new NotImplementedException();
        }

        public Task PopToPreviousMultiProdTab()
        {
            throw new NotImplementedException();
        }
    }
}
