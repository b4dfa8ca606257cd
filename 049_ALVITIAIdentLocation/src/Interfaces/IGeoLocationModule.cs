using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Models;
using Xamarin.Essentials;

namespace ALVITIA.Ident.Location.Interfaces
{
    /// <summary>
    /// Main entry point for geolocation: checks, permissions, status events and analytics for the
    /// last check.
    /// </summary>
    public interface IGeoLocationModule
    {
        /// <summary>
        /// If not a restricted location, returns a valid hash. False if a restricted location.
        /// </summary>
        string Location { get; }

        /// <summary>
        /// When there is a retrieved location, keeps track of the last location hash stored.
        /// </summary>
        string LastLocation { get; }

        /// <summary>
        /// Gets or Sets the Soft GeoLocationCheck Model for use whichever wants (ie, Wagering)
        /// </summary>
        SoftGeolocationModel SoftGeolocationModel { get; }

        /// <summary>
        /// Last soft geolocation model 
        /// </summary>
        SoftGeolocationModel LastSoftGeolocationModel { get; }

        /// <summary>
        /// The site experience, Acquired from trump.
        /// </summary>
        string SiteExperience { get; }

        /// <summary>
        /// Last GCH geolocation id 
        /// </summary>
        string LastId { get; }

        /// <summary>
        /// Last retrieved site experience 
        /// </summary>
        string LastSiteExperience { get; }

        /// <summary>
        /// when the last gch expires
        /// </summary>
        string LastExpiresDate { get; }

        /// <summary>
        /// Last gch geolocate in seconds
        /// </summary>
        string LastTimeUntilGeoLocateInSeconds { get; }

        /// <summary>
        /// The latest status for the most recent GCH
        /// </summary>
        int LastGCHStatus { get; }

        /// <summary>
        /// The latest restricted status for the most recent GCH
        /// </summary>
        bool LastGCHRestricted { get; }

        /// <summary>
        /// Gets or sets whether we should block geolocation services if conditions are met (e.g., analytics tracking was unsuccessful).
        /// </summary>
        bool IsGeolocationBlockerEnabled { get; set; }

        /// <summary>
        /// Logging context for the current check.
        /// </summary>
        string LoggingContext { get; }

        /// <summary>
        /// Contains the geolocation restricted reason, if the current geolocation context is Restricted
        /// </summary>
        GeoLocationRestrictedReason CurrentGeolocationContextRestrictedReason { get; }

        /// <summary>
        /// BeginLocationChecking starts checking to see if a certain users location is verified or not.
        /// </summary>
        /// <param name="context">The context used for logging and to determine if the GeoCheckID should be reset or kept the same if its already been started.</param>
        /// <param name="forceCheck">If set to true, we will block while the check is being done.</param>
        Task BeginGeoLocationChecking(string context, bool forceCheck = false);

        /// <summary>
        /// Retrieves a location via the API.
        /// </summary>
        /// <param name="context">Determines the tracking context to figure out where this was called from.</param>
        /// <returns>The location.</returns>
        Task<Xamarin.Essentials.Location> GetLocation(string context);

        /// <summary>
        /// This calls out to trump to do a soft geolocation check, this will not prompt for wifi/cell or high accuracy, but will simply return you things.. this is done on app resume to check whether
        /// </summary>
        /// <param name="context">the context of this request</param>
        Task<SoftGeolocationModel> SoftGeoLocationCheckFromDeviceCoordinates(string context);

        /// <summary>
        /// Cancels the current Geolocation check and clears it, removes listeners
        /// </summary>
        /// <returns>true if cancelled, false if there was no check to cancel currently.</returns>
        /// <param name="reason">The reason we are cancelling this -- AKA, the app is going into the background.</param>
        bool StopGeoLocationChecking(GeoLocationCancellationReason reason);

        /// <summary>
        /// Handles license expiry and day-to-day geo checks.
        /// </summary>
        /// <returns>Success or Failure if the GCH check failed</returns>
        /// <param name="context">Context.</param>
        Task VerifyGeoLocationAsync(string context);

        /// <summary>
        /// Forces the refresh of geolocation without any expiration checks (when a geolocation method changes for example)
        /// </summary>
        Task ForceRefreshGeoLocationAsync(string context);

        /// <summary>
        /// This function checks whether location service and location permissions are enabled on the device. For iOS, it also checks to see if Geolocation permission is there.
        /// </summary>
        Task EnsureLocationPermissionEnabled();

        /// <summary>
        /// This function checks whether location service and location permissions are enabled on the device. For iOS, it also checks to see if Geolocation permission is there.
        /// </summary>
        Task EnsureLocationPermissionEnabledWithPrimerPage();

        /// <summary>
        /// Track GCH to Analytics
        /// </summary>
        void TrackGCH(Dictionary<string,object> properties);

        /// <summary>
        /// Raised when no visitor id is available.
        /// </summary>
        event EventHandler NoVisitorId;

        /// <summary>
        /// Event to notify when the geolocation context has changed
        /// </summary>
        event EventHandler<GeolocationStatus> GeolocationContextUpdated;

        /// <summary>
        /// Gets the current geolocation status, containing context, and reason for that context.
        /// </summary>
        GeolocationStatus CurrentGeolocationStatus { get; }

        /// <summary>
        /// Notifies all subscribers that geolocation has been cleared out
        /// </summary>
        void ClearGeolocationContext();

        /// <summary>
        /// Is Permission Alert showing.
        /// </summary>
        bool IsPermissionAlertShown { get; }
        
        /// <summary>
        /// Whether checking location is enabled or not and the context is set to restricted..
        /// simply do a null/bla check on location before running this function for complete status
        /// </summary>
        bool IsLocationPermissionPageShown { get; }
        
        /// <summary>
        /// when we have the GCH Model + an expiration date and its not expired
        /// </summary>
        bool HasUnExpiredGCH { get; }

        /// <summary>
        /// Whether the GCH location is invalid (ie, null, or a restricted hash, null, or false)
        /// </summary>
        bool GCHLocationInvalid { get; }
        
        /// <summary>
        /// when the last GCH has site experience
        /// </summary>
        bool GCHHasSiteExperience { get; }

        /// <summary>
        /// Reports GC web app launched and is active.
        /// </summary>
        event EventHandler GeolocationCompletedSuccess;

        /// <summary>
        /// Reports GC web app launched but failed geolocation.
        /// </summary>
        event EventHandler GeolocationCompletedFailed;

        /// <summary>
        /// One day this will reset as a result of events (such as MobileUserSiteExperience updated).
        /// </summary>
        void ResetGeoLocationCheckNumber();
    }
}
