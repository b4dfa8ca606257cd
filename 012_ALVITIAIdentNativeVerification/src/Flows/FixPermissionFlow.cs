using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Authentication.Pages;
using ALVITIA.Ident.Native.Authentication.ViewModels;
using ALVITIA.Ident.Native.Verification.Api;
using ALVITIA.Ident.Native.Verification.Models;
using ALVITIA.Ident.Native.Verification.Pages;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Interfaces;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Verification.Flows
{
    /// <summary>
    /// Reads the restrictions on a permission and resolves what can be resolved in the app: the
    /// beta notice, the SMS phone check and the error page for actions the app does not know.
    /// Other actions are left to the servers; the refreshed identity then tells whether the
    /// permission is held.
    /// </summary>
    public class FixPermissionFlow : IFixPermissionFlow
    {
        private readonly PermissionsApiClient _permissionsApiClient;
        private readonly INavigationContext _navigationContext;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly IPhoneVerificationModule _phoneVerificationModule;
        private readonly IPermissionKPITracker _permissionKPITracker;

        public FixPermissionFlow(INetworkEngine networkEngine, INavigationContext navigationContext, IAuthenticationModule authenticationModule,
            IXamarinTracker xamarinTracker, IPhoneVerificationModule phoneVerificationModule, IPermissionKPITracker permissionKPITracker = null)
        {
            _permissionsApiClient = new PermissionsApiClient(networkEngine, navigationContext);
            _navigationContext = navigationContext;
            _authenticationModule = authenticationModule;
            _xamarinTracker = xamarinTracker;
            _phoneVerificationModule = phoneVerificationModule;
            _permissionKPITracker = permissionKPITracker;
        }

        public async Task<bool> Start(string baseUrl, string permissionNeeded, string correctiveAction, bool refreshJws,
            FixPermissionContext context, List<string> pokerActions = null)
        {
            var startTime = DateTime.UtcNow;
            _xamarinTracker.TrackEvent("FixPermissionFlow", new Dictionary<string, object>
            {
                { "Context", context.ToString() },
                { "Site", baseUrl },
                { "PermissionNeeded", permissionNeeded },
                { "PokerActions", string.Join(",", pokerActions ?? new List<string>()) }
            }, false);

            var response = await _permissionsApiClient.GetRestrictions(correctiveAction);
            if (response == null)
            {
                // The error page tells an endpoint failure apart by this message and one empty
                // explanation.
                await ShowUnknownActionError(new HashSet<string> { "" }, UnknownActionErrorPageViewModel.ENDPOINT_FAILURE_DEVELOPER_MESSAGE, permissionNeeded);
                return Finish(startTime, permissionNeeded, false);
            }

            var actions = new CorrectiveActions(response, _xamarinTracker);
            if (actions.NotInBeta)
            {
                await ShowNotInBetaPage();
                return Finish(startTime, permissionNeeded, false);
            }
            if (actions.HasUnknownActionCode)
            {
                await ShowUnknownActionError(actions.UnknownActionCodeExplanations, actions.ActionsNeeded, permissionNeeded);
                return Finish(startTime, permissionNeeded, false);
            }
            if (actions.RequiresPhoneVerification && !await _phoneVerificationModule.Start())
            {
                return Finish(startTime, permissionNeeded, false);
            }

            await _authenticationModule.RefreshIdentity(refreshJws);
            return Finish(startTime, permissionNeeded, _authenticationModule.Identity?.HasPermission(permissionNeeded) == true);
        }

        public async Task<bool> IsOnPremModalRequiredAndShown(Func<Page, Task> pushPopup, Func<Page, Task> removePopup,
            Func<Exception, Task> onError, string correctiveAction)
        {
            try
            {
                if (!await IsOnPremRequired(correctiveAction))
                {
                    return false;
                }
                var page = new OnPremRegistrationPage(await _permissionsApiClient.GetOnPremRegistration());
                await pushPopup(page);
                await page.Acknowledged;
                await removePopup(page);
                return true;
            }
            catch (Exception e)
            {
                await onError(e);
                return false;
            }
        }

        public async Task<bool> IsOnPremRequired(string correctiveAction)
        {
            var response = await _permissionsApiClient.GetRestrictions(correctiveAction);
            return response != null && new CorrectiveActions(response, _xamarinTracker).NeedsOnPremRegistration;
        }

        public async Task<bool> IsBetaPageRequiredAndShown(string correctiveAction)
        {
            var response = await _permissionsApiClient.GetRestrictions(correctiveAction);
            if (response == null || !new CorrectiveActions(response, _xamarinTracker).NotInBeta)
            {
                return false;
            }
            await ShowNotInBetaPage();
            return true;
        }

        private bool Finish(DateTime startTime, string permissionNeeded, bool wasPermissionObtained)
        {
            _permissionKPITracker?.TrackCorrectiveActionsFlow(startTime, permissionNeeded, wasPermissionObtained);
            return wasPermissionObtained;
        }

        private async Task ShowNotInBetaPage()
        {
            var page = new UserNotInBetaPage();
            var viewModel = new UserNotInBetaPageViewModel(() => PopupNavigation.Instance.RemovePageAsync(page));
            page.BindingContext = viewModel;
            var acknowledged = viewModel.Start();
            await Device.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.PushAsync(page));
            await acknowledged;
        }

        private async Task ShowUnknownActionError(HashSet<string> explanations, string actionsNeeded, string permissionNeeded)
        {
            var viewModel = new UnknownActionErrorPageViewModel(explanations, actionsNeeded, _navigationContext, _authenticationModule, permissionNeeded);
            var page = new UnknownActionErrorPage { BindingContext = viewModel };
            var acknowledged = viewModel.Start();
            await Device.InvokeOnMainThreadAsync(() => _navigationContext.PushIntoNavigationModal(page));
            await acknowledged;
        }
    }
}
