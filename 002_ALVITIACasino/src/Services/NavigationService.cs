/*
 * Wraps Xamarin.Forms navigation and Rg.Plugins.Popup so callers can push, pop and remove pages
 * and show alerts through one service. Regular and modal pages go through the injected navigation
 * context, and popup pages go through the plugin's global PopupNavigation instance. Popup
 * operations are marshalled onto the main thread, and their errors are logged through the tracker
 * instead of thrown. PopPageAsync decides between the two stacks by looking at the top popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Casino.Services
{
    public class NavigationService : INavigationService
    {
        private readonly IXamarinTracker _xamarinTracker;
        public INavigationContext NavigationContext { get; }

        public NavigationService(INavigationContext navigationContext,
            IXamarinTracker xamarinTracker)
        {
            NavigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;
        }

        /// <summary>
        /// The visible page: the last modal page when any modal is open, otherwise the top of the
        /// navigation stack.
        /// </summary>
        public Page TopPage
        {
            get
            {
                return NavigationContext.ModalStack.Any() ? NavigationContext.ModalStack.Last() : NavigationContext.NavigationStack.Last();
            }
        }

        /// <summary>
        /// Runs the platform alert service on the main thread and bridges its result back through a
        /// TaskCompletionSource, so it can be called from any thread. A failure inside the alert
        /// surfaces as a faulted task.
        /// </summary>
        public Task<string> PresentAlert(string title, string message, List<string> buttonTitles)
        {
            TaskCompletionSource<string> tcs = new TaskCompletionSource<string>();
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var value = await DependencyService.Get<IAlertService>().PresentAlert(title, message, buttonTitles);
                    tcs.TrySetResult(value);
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Shows a two-button alert on TopPage; the task yields true when the okay button is
        /// chosen.
        /// </summary>
        public Task<bool> PresentAlert(string title, string message, string okayButtonTitle = "Okay", string cancelButtonTitle = "Cancel")
        {
            return TopPage.DisplayAlert(title, message, okayButtonTitle, cancelButtonTitle);
        }

        public Task PushPageAsync(Page page)
        {
            return NavigationContext.PushAsync(page);
        }

        /// <summary>
        /// Pushing a popup that is already on the popup stack does nothing. Exceptions thrown while
        /// starting the push are tracked and swallowed, and a completed task is returned.
        /// </summary>
        public Task PushPageAsync(PopupPage page)
        {
            IPopupNavigation navigation = PopupNavigation.Instance;

            if (navigation.PopupStack.Contains(page))
            {
                return Task.CompletedTask;
            }

            return MainThread.InvokeOnMainThreadAsync(() =>
            {
                try
                {
                    return navigation.PushAsync(page);
                }
                catch (Exception e)
                {
                    TrackPopupPageError(e, "PushPageAsync", page);
                    return Task.CompletedTask;
                }
            });
        }

        /// <summary>
        /// A top popup whose type's namespace contains "Casino" is closed. With no popups, or with
        /// a popup from another namespace, the navigation stack is popped instead and the popup
        /// stays open.
        /// </summary>
        public Task PopPageAsync()
        {
            IPopupNavigation navigation = PopupNavigation.Instance;

            if (navigation.PopupStack.Any())
            {
                var popPage = navigation.PopupStack.LastOrDefault();
                var typeNamespace = popPage.GetType().Namespace;
                if (typeNamespace.Contains("Casino"))
                {
                    return MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        try
                        {
                            return navigation.PopAsync();
                        }
                        catch (Exception e)
                        {
                            TrackPopupPageError(e, "PopPageAsync", popPage);
                            return Task.CompletedTask;
                        }
                    });
                }
            }

            return NavigationContext.PopAsync();
        }

        /// <summary>
        /// Does nothing unless the page is currently on the popup stack. Removal errors are tracked
        /// and not rethrown, so the returned task still completes normally.
        /// </summary>
        public async Task RemovePopupPageAsync(PopupPage page, bool animated = true)
        {
            IPopupNavigation navigation = PopupNavigation.Instance;

            if (page != null && navigation.PopupStack.Any() && PopupNavigation.Instance.PopupStack.Contains(page))
            {
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    try
                    {
                        await navigation.RemovePageAsync(page, animated);
                    }
                    catch (Exception e)
                    {
                        TrackPopupPageError(e, "RemovePopupPageAsync", page);
                    }
                });
            }
        }

        public Task PresentModalPageAsync(Page page)
        {
            return NavigationContext.PushModalAsync(page);
        }

        public Task<Page> DismissModalPageAsync()
        {
            return NavigationContext.PopModalAsync();
        }

        /// <summary>
        /// Logs a TrackedGenericError tagged with NavigationService plus the caller name, along
        /// with the exception message, the stack trace and the popup's title.
        /// </summary>
        private void TrackPopupPageError(Exception e, string caller, PopupPage popupPage)
        {
            _xamarinTracker.TrackEvent("TrackedGenericError", new Dictionary<string, object>
            {
                { "Context", $"NavigationService.{caller}" },
                { "Message", e.Message },
                { "StackTrace", e.StackTrace },
                { "Page", popupPage.GetTitle() }
            });
        }
    }
}
