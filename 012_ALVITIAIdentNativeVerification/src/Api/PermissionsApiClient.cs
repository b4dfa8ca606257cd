using System;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Verification.Contracts;
using ALVITIA.Ident.Native.Verification.Models;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Ident.Native.Verification.Api
{
    /// <summary>
    /// Asks the identity servers why the signed-in user lacks a permission, and where the user can
    /// register in person. Both calls return null when the request fails.
    /// </summary>
    public class PermissionsApiClient : BaseApiClient
    {
        enum PermissionsEndpoints
        {
            GetRestrictions,
            GetOnPremRegistration
        }

        private readonly INetworkEngine _networkEngine;

        public PermissionsApiClient(INetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            DefaultRetryOptions = new RetryOptions { RetryCount = 0 };
        }

        /// <summary>
        /// correctiveAction is the permission's corrective action name, e.g. "PlaySportsbook".
        /// </summary>
        public async Task<CorrectiveActionsResponse> GetRestrictions(string correctiveAction)
        {
            try
            {
                return await Get<CorrectiveActionsResponse>(_networkEngine.Api,
                    $"/users/v1/permissions/{Uri.EscapeDataString(correctiveAction)}/restrictions?format=json",
                    (int)PermissionsEndpoints.GetRestrictions);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<OnPremRegistration> GetOnPremRegistration()
        {
            try
            {
                return await Get<OnPremRegistration>(_networkEngine.Api, "/users/v1/onpremregistrations?format=json",
                    (int)PermissionsEndpoints.GetOnPremRegistration);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
