/*
 * Wraps two navigation stacks: ordinary pages go through the injected INavigationContext, while
 * popups go through the Rg.Plugins.Popup PopupNavigation singleton. Each popup method returns a
 * task that completes with true when a page was pushed or removed, and with false when nothing was
 * done. Pushing and single-page removal run the plugin call on the main thread. The pop-top and
 * pop-all methods only touch popups whose type's namespace contains "WalletSDK", so host-app
 * popups stay.
 */
using ALVITIA.Inf.Native.Interfaces;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Services
{
    public class NavigationService : INavigationService
    {
        private INavigationContext NavigationContext { get; }

        public NavigationService(INavigationContext navigationContext)
        {
            NavigationContext = navigationContext;
        }

        public Task PopPageAsync()
        {
            return NavigationContext.PopAsync();
        }

        public Task PopPopupPageAsync(bool animated = true)
        {
            var taskCompletionSource = new TaskCompletionSource<bool>();
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                // Example: with a host popup under a DialogPage, the DialogPage from
                // ALVITIA.Wallets.WalletSDK.Pages is on top and is removed; if the host popup were
                // on top, the task would finish with false.
                var topPage = PopupNavigation.Instance.PopupStack.LastOrDefault();

                if (topPage.GetType().Namespace.Contains("WalletSDK"))
                {
                    return PopPageAsync(topPage, animated);
                }
                taskCompletionSource.SetResult(false);
            }
            else
            {
                taskCompletionSource.SetResult(false);
            }

            return taskCompletionSource.Task;
        }

        public Task PopAllPopupPageAsync(bool animated = true)
        {
            var walletPopups = new List<Task>();

            // ToList copies the matches first, so removing pages does not change the stack while
            // it is being enumerated.
            PopupNavigation.Instance.PopupStack.Where(popup => popup.GetType().Namespace.Contains("WalletSDK")).ToList().ForEach((popup) =>
            {
                // Each removal starts here on the calling thread; only the wait for all of them
                // moves to the main thread.
                walletPopups.Add(PopupNavigation.Instance.RemovePageAsync(popup, animated));
            });

            var completionSource = new TaskCompletionSource<bool>();
            if (walletPopups.Any())
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.WhenAll(walletPopups);
                    completionSource.SetResult(true);
                });                
            }
            else
            {
                // False when no WalletSDK popup was on the stack.
                completionSource.SetResult(false);
            }

            return completionSource.Task;
        }

        public Task PopPageAsync(PopupPage page, bool animated = true)
        {
            var completionSource = new TaskCompletionSource<bool>();
            // Only checks that the stack is non-empty, not that this page is on it.
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await PopupNavigation.Instance.RemovePageAsync(page, animated);
                        completionSource.SetResult(true);
                    }
                    catch (System.Exception)
                    {
                        // Nothing was popped, as when the stack is empty; callers such as a
                        // popup's async void close handler would crash on an exception.
                        completionSource.SetResult(false);
                    }
                });                
            }
            else
            {
                completionSource.SetResult(false);
            }

            return completionSource.Task;
        }

        public Task PushPageAsync(Page page)
        {
            return NavigationContext.PushAsync(page);
        }

        public Task PushPageAsync(PopupPage page, bool animated = true)
        {
            var completionSource = new TaskCompletionSource<bool>();
            // Pushing an instance that is already on the stack is skipped and reported as false.
            if (!PopupNavigation.Instance.PopupStack.Contains(page))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await PopupNavigation.Instance.PushAsync(page, animated);
                    completionSource.SetResult(true);
                });                
            }
            else
            {
                completionSource.SetResult(false);
            }

            return completionSource.Task;
        }
    }
}
