using System;
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location.Interfaces
{
    
    /// <summary>
    /// Go through Geolocate checks sequentially and send a refresh notification like below for every unexpired GCHs. Then stop and wait for an app restart.
    /// </summary>
    public interface IGeoLocationTaskScheduler
    {
        /// <summary>
        /// Schedule a timer based off the recheckConfig and expiration time to notify subscribers to refresh geolocation when elapsed
        /// </summary>
        /// <param name="recheckConfig">The recheck config that determines whether immediately retry or schedule a timer</param>
        /// <param name="expirationTime">Expiration time of an existing GCH</param>
        void ScheduleRefresh(RecheckConfig recheckConfig, DateTimeOffset expirationTime);
        
        /// <summary>
        /// Schedule a timer based off the passed in parameters and notify subscribers to refresh geolocation when elapsed
        /// </summary>
        /// <param name="expirationTime">Server's Expiration time of an existing GCH</param>
        /// <param name="gchBufferTime">The buffer time </param>
        /// <param name="retryImmediately">Whether to retry immediately or schedule to retry later</param>
        void ScheduleRefresh(DateTimeOffset expirationTime, int gchBufferTime, bool retryImmediately);
        
        /// <summary>
        /// Notifies subscribers that GCH is currently expiring and needs a refresh
        /// </summary>
        event EventHandler RefreshNeededForGch;

        /// <summary>
        /// Sets up the tasks and starts the scheduler
        /// </summary>
        void ScheduleRefreshWithGch();
    }
}
