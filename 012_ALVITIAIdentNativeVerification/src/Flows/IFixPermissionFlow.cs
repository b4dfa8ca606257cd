using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Verification.Models;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Verification.Flows
{
    /// <summary>
    /// Turns a permission denial into what the user must do: reads the restrictions on a
    /// permission, shows the page each corrective action needs, and tells whether the permission
    /// is held afterwards.
    /// </summary>
    public interface IFixPermissionFlow
    {
        /// <summary>
        /// Works through the corrective actions of correctiveAction and returns whether the
        /// identity, refreshed afterwards (with a new JWS when refreshJws), holds permissionNeeded.
        /// baseUrl is the site the permission is asked for; pokerActions name the poker actions that
        /// asked for it, if any.
        /// </summary>
        Task<bool> Start(string baseUrl, string permissionNeeded, string correctiveAction, bool refreshJws,
            FixPermissionContext context, List<string> pokerActions = null);

        /// <summary>
        /// When the user must register on premises, shows where (pushed with pushPopup, taken away
        /// with removePopup once acknowledged) and returns true; a failure goes to onError and
        /// gives false.
        /// </summary>
        Task<bool> IsOnPremModalRequiredAndShown(Func<Page, Task> pushPopup, Func<Page, Task> removePopup,
            Func<Exception, Task> onError, string correctiveAction);

        Task<bool> IsOnPremRequired(string correctiveAction);

        /// <summary>
        /// When the user is outside the beta, shows the not-in-beta popup, waits for the
        /// acknowledgement and returns true.
        /// </summary>
        Task<bool> IsBetaPageRequiredAndShown(string correctiveAction);
    }
}
