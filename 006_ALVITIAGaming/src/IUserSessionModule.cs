/*
 * Manages the user session: verifying it, logging in, refreshing it, checking play permission, and
 * creating or updating a playspan. It also exposes the playspan session mode with a change
 * handler, plus a handler for when a user logs in.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Verification.Models;
using ALVITIA.Gaming.ViewModels;

using gm = ALVITIA.Gaming;

namespace ALVITIA.Gaming {
	public interface IUserSessionModule
	{
        /// <summary>
        /// Default arguments: runAsDaemon false, shouldEnable401ErrorSignOut true, forceLogin false
        /// and fromBootstrap false.
        /// </summary>
        Task<bool>
        VerifyUserSession
        (
            App app,
            string context,
            bool runAsDaemon = false,
            bool shouldEnable401ErrorSignOut = true,
            bool forceLogin = false,
            bool fromBootstrap = false
        );

        void
        CancelCurrentUserSessionTask();

        Task
        ResetUserSessionForRestrictedPageSignOut();

        Task
        CheckPlayPermission
        (
            App app,
            FixPermissionContext fixPermContext,
            string context
        );

        Task<bool>
        AttemptLogin
        (
            App app,
            string loginFlowTyoe,
            bool forceSignUp = false
        );

		PlaySpanSessionMode
		PlaySpanSessionMode
		{
			get;
			set;
		}

		/// <summary>
		/// Declared as a settable delegate property rather than an event, so assigning it replaces
		/// any handler already set, and any holder of the module can invoke it.
		/// </summary>
		EventHandler<PlaySpanSessionMode>
		PlaySpanSessionModeChanged
		{
			get;
			set;
		}

        Task
        RefreshUserSession();

		EventHandler<bool>
		UserLoggedIn
		{
			get;
			set;
		}

        string
        AppPermissionShow();

        string
        AppCorrectiveActionShow();

        void
        AttemptGetEnterpriseJWT();

        Task<bool>
        CreateOrUpdatePlayspan
        (
            App app,
            string context,
            bool shouldCreate = false
        );
	}
}
