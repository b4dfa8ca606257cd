/*
 * KPI tracking hooks for recheck properties, restricted-location wagering and expired-GCH bet-slip
 * events tagged with a PermissionState, and a site experience change count.
 */
using System.Collections.Generic;
using ALVITIA.Native.Misc;

namespace ALVITIA.Ident.Location.Tracking
{
	public interface IGeoLocationKPITracker
	{
		void TrackRecheckLocation(IDictionary<string, object> properties);

		void TrackRestrictedLocationWagering(PermissionState permissionState, IDictionary<string, object> extraProperties = null);

		void TrackExpiredGCHBetSlipBuildStart(PermissionState permissionState);

		void TrackSiteExperienceChangeCount(int SEChangeCount);
	}
}
