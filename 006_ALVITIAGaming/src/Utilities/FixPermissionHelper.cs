/*
 * Static helpers that route play-permission checks through the injected fix-permission flow and
 * adapt it to the gaming navigation context. IsOnPremModalRequiredAndShown hands the flow
 * callbacks for pushing and removing popup pages and for logging errors. The other helpers pass
 * permission and corrective-action values that DKPermissions builds for a PermissionType, which
 * defaults to NJ. CheckUsersPlayPermissions returns true at once when the signed-in identity
 * already holds the play permission. Otherwise it clears the popup stack, runs the flow's Start,
 * and pops a navigation modal that is still shown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Verification;
using ALVITIA.Ident.Native.Verification.Flows;
using ALVITIA.Ident.Native.Verification.Models;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    public static class FixPermissionHelper
    {
        /// <summary>
        /// The flow decides whether the modal is needed; the three lambdas let it show and dismiss
        /// its page through IGamingNavigationContext (hence the cast to PopupPage) and report
        /// exceptions to analytics instead of rethrowing.
        /// </summary>
        public static async Task<bool> IsOnPremModalRequiredAndShown(string correctiveAction)
        {
            var fixPermissionFlow = App.DependencyLocator.Get<IFixPermissionFlow>();

            return await fixPermissionFlow.IsOnPremModalRequiredAndShown(async page =>
            {
                await App.DependencyLocator.Get<IGamingNavigationContext>().PushPopupPage((PopupPage)page);
            }, async page =>
            {
                await App.DependencyLocator.Get<IGamingNavigationContext>().RemovePopupPage((PopupPage)page);
            }, exception =>
            {
                App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(exception);
                return Task.CompletedTask;
            }, correctiveAction);
        }

        public static async Task<bool> IsOnPremRequired(string correctiveAction)
        {
            var fixPermissionFlow = App.DependencyLocator.Get<IFixPermissionFlow>();
            return await fixPermissionFlow.IsOnPremRequired(correctiveAction);
        }

        /// <summary>
        /// Returns what the flow reports for the beta page, given the play corrective action for
        /// the chosen permission type.
        /// </summary>
        public static async Task<bool> ShowNotInBetaPageIfNeeded(PermissionType type = PermissionType.NJ)
        {
            var fixPermissionFlow = App.DependencyLocator.Get<IFixPermissionFlow>();
            return await fixPermissionFlow.IsBetaPageRequiredAndShown(DKPermissions.AppCorrectiveActionPlay(type));
        }

        public static async Task<bool> CheckUsersPlayPermissions(PermissionType type = PermissionType.NJ)
        {
            // Identity may be null when no one is signed in, which leaves hasPermission null; that
            // is treated like false and continues into the fix flow.
            var hasPermission = App.DependencyLocator.Get<IAuthenticationModule>().Identity?.HasPermission(DKPermissions.AppPermissionPlay(type));
            if (hasPermission == true)
            {
                return true;
            }

            try
            {
                var popupNavigation = Rg.Plugins.Popup.Services.PopupNavigation.Instance;

                // Popups are copied into a list first, so removing pages does not change the
                // collection while it is being enumerated.
                var pagesToRemove = new List<PopupPage>();

                await Task.Delay(100);

                foreach (var page in popupNavigation.PopupStack)
                {
                    pagesToRemove.Add(page);
                }

                foreach (var page in pagesToRemove)
                {
                    // Each removal task goes to DKHandleExceptionDefault instead of being awaited,
                    // so the loop does not wait for any popup to close.
                    App.DependencyLocator.Get<IGamingNavigationContext>().RemovePopupPage(page).DKHandleExceptionDefault();
                }
                foreach (var page in pagesToRemove)
                {
                    App.DependencyLocator.Get<IGamingNavigationContext>().RemovePopupPage(page).DKHandleExceptionDefault();
                }
            }
            catch (Exception e)
            {
                App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
            }

            var fixPermissionFlow = App.DependencyLocator.Get<IFixPermissionFlow>();
            var engine = App.DependencyLocator.Get<IGamingNetworkEngine>();

            // Start gets the sportsbook base URI, the play permission and corrective action for
            // the type, true, and the POST_AUTH context; its boolean is what this method returns.
            var startResult =
                await fixPermissionFlow.Start(engine.SportsbookBase.BaseUri.ToString(), DKPermissions.AppPermissionPlay(type), DKPermissions.AppCorrectiveActionPlay(type), true, FixPermissionContext.POST_AUTH);

            // If a navigation modal is still shown with at least one page on the modal stack, it
            // is popped without animation on the main thread; this is queued, so startResult
            // returns before the pop finishes, and a failure there is logged.
            if (App.DependencyLocator.Get<IGamingNavigationContext>().NavigationModalDisplayed)
            {
                if (App.DependencyLocator.Get<IGamingNavigationContext>().ModalStack?.Count > 0)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            await App.DependencyLocator.Get<IGamingNavigationContext>().PopNavigationModal(false);
                        }
                        catch (Exception e)
                        {
                            App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
                        }
                    });
                }
            }

            return startResult;
        }
    }
}
