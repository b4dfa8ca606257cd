/*
 * Reports permission-related KPI events through the tracker under one event name, with a key that
 * tells which of three cases it is. Two cases skip logged-out users and read the current identity.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.KPITrackers
{
    public class PermissionKPITracker : IPermissionKPITracker
    {
        enum PermissionKPIEventKey
        {
            BetPlacementWithoutPermission,
            DepositAttempt,
            CorrectiveActionsFlow
        }   

        readonly IAuthenticationModule _authenticationModule;
        readonly IXamarinTracker _xamarinTracker;
       
        const string PERMISSION_KPI_EVENT_KEY = "PermissionKPIEventKey";
        const string EVENT_NAME = "PermissionKPIEvent";

        public PermissionKPITracker(IAuthenticationModule authenticationModule, IXamarinTracker xamarinTracker)
        {
            _authenticationModule = authenticationModule;
            _xamarinTracker = xamarinTracker;
        }

        public void TrackIfBetPlacementWithoutPermission()
        {
            // && binds tighter than ||, so the event fires only for a logged-in user whose
            // identity is null or lacks the casino play permission.
            if (!_authenticationModule.IsLoggedIn || _authenticationModule.Identity != null && _authenticationModule.Identity.HasPermission(DKPermissions.AppPermissionPlay(PermissionType.Casino)))
            {
                return;
            }

            var eventDataDict = new Dictionary<string, object>();
            eventDataDict.Add(PERMISSION_KPI_EVENT_KEY, PermissionKPIEventKey.BetPlacementWithoutPermission.ToString());
            _xamarinTracker.TrackEvent(EVENT_NAME, eventDataDict, false);
        }

        public void TrackDepositAttempt()
        {
            if (!_authenticationModule.IsLoggedIn)
            {
                return;
            }

            var eventDataDict = new Dictionary<string, object>();
            eventDataDict.Add(PERMISSION_KPI_EVENT_KEY, PermissionKPIEventKey.DepositAttempt.ToString());
            // Records true when the identity holds the deny-deposit permission.
            eventDataDict.Add("AreDepositsDenied", _authenticationModule.Identity.HasPermission(DKPermissions.DenyDepositPermission));
            _xamarinTracker.TrackEvent(EVENT_NAME, eventDataDict, false);
        }

        /// <summary>
        /// Not gated on login. The duration is UtcNow minus startTime in milliseconds, so startTime
        /// must be UTC: a start 1.5 seconds earlier records 1500.
        /// </summary>
        public void TrackCorrectiveActionsFlow(DateTime startTime, string permissionNeeded, bool wasPermissionObtained)
        {
            var eventDataDict = new Dictionary<string, object>();
            eventDataDict.Add(PERMISSION_KPI_EVENT_KEY, PermissionKPIEventKey.CorrectiveActionsFlow.ToString());
            eventDataDict.Add("PermissionNeeded", permissionNeeded);
            eventDataDict.Add("WasPermissionObtained", wasPermissionObtained);
            eventDataDict.Add("TimeTakenToCompleteCorrectiveActionsFlow", (DateTime.UtcNow.Subtract(startTime)).TotalMilliseconds);
            _xamarinTracker.TrackEvent(EVENT_NAME, eventDataDict, false);
        }
    }
}
