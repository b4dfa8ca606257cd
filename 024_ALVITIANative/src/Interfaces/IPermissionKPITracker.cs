/*
 * Records permission KPIs: bet placement without permission, deposit attempts, and corrective
 * action flows with start time, the permission needed and the outcome.
 */
using System;

namespace ALVITIA.Native.Interfaces
{
    public interface IPermissionKPITracker
    {
        void TrackIfBetPlacementWithoutPermission();
        void TrackDepositAttempt();
        void TrackCorrectiveActionsFlow(DateTime startTime, string permissionNeeded, bool wasPermissionObtained);
    }
}
