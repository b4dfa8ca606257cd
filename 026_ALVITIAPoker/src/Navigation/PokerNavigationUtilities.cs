/*
 * Shows modal alerts on the main thread over the top page and, when the user cancels or dismisses,
 * returns navigation to the previous multi-product tab. An exception anywhere in the alert flow,
 * including one thrown by a callback, is caught and reported through the min asset version
 * tracking event with empty properties instead of reaching the awaiting caller.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Poker.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Poker.Navigation
{
    public static class PokerNavigationUtilities
    {
        /// <summary>
        /// A visible modal wins over the navigation stack. With no modal and an empty navigation
        /// stack, Last throws, and the calling method's catch records it.
        /// </summary>
        private static Page GetTopPage(IGamingNavigationContext navigationContext)
        {
            Page topPage;
            if (navigationContext.ModalStack.Any())
            {
                topPage = navigationContext.ModalStack.Last();
            }
            else
            {
                topPage = navigationContext.NavigationStack.Last();
            }

            return topPage;
        }

        /// <summary>
        /// DisplayAlert takes the accept text before the cancel text, so ok is passed first and a
        /// true answer means the ok button. The returned task completes only after the chosen
        /// callback has finished.
        /// </summary>
        public static async Task DisplayAlertAndNavigateToMainLobbyAsync(string title, string message, string cancel, string ok, Action onCancel , Func<Task> onOk)
        {
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                try
                {
                    var navigationContext = PokerApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
                    var answer = await GetTopPage(navigationContext).DisplayAlert(title, message, ok, cancel);

                    if (answer)
                    {
                        await onOk();
                    }
                    else
                    {
                        // onCancel runs before navigating back; the ok path does not navigate at
                        // all.
                        onCancel();
                        await navigationContext.PopToPreviousMultiProdTab();
                    }
                }
                catch (Exception e)
                {
                    PokerApp.Instance.DependencyLocator.Get<IPokerEventTrackingService>()
                        .TrackMinAssetVersionCheckEvent(new Dictionary<string, object>(), e);
                }
            });
        }

        /// <summary>
        /// Single-button variant: however the user closes the alert, navigation then goes back to
        /// the previous multi-product tab.
        /// </summary>
        public static async Task DisplayAlertAndNavigateToMainLobbyAsync(string title, string message, string cancel)
        {
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                try
                {
                    var navigationContext = PokerApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();

                    await GetTopPage(navigationContext).DisplayAlert(title, message, cancel);

                    await navigationContext.PopToPreviousMultiProdTab();
                }
                catch (Exception e)
                {
                    PokerApp.Instance.DependencyLocator.Get<IPokerEventTrackingService>()
                        .TrackMinAssetVersionCheckEvent(new Dictionary<string, object>(), e);
                }
            });
        }
    }
}
