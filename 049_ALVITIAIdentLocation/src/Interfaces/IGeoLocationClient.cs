using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Models;
using System.Threading.Tasks;

namespace ALVITIA.Ident.Location.Interfaces
{
    /// <summary>
    /// Defines a generic view/contract for a geolocation client that can provide the geolocation object
    /// </summary>
    public interface IGeoLocationClient
    {
        /// <summary>
        ///  Gets the GeoLocation method being used. (ex: DrareBex)
        /// </summary>
        string GeoLocationMethod { get; }

        /// <summary>
        /// Gets the geolocation object instance
        /// </summary>
        string VisitorId { get; }

        /// <summary>
        /// This calls DrareBex's verifyFromDistributedLicence which will return an encrypted response for us to verify with Trump..
        /// </summary>
        /// <param name="licenseKey">The license key we received from a cloud call to Trump.</param>
        /// <param name="isGeoLocationBlocked">If set to true, this was a result of a SoftGeolocationCheck where trump said this was a Restricted location. this will trigger net to prompt for high accuracy, or wifi/cellular.</param>
        /// <param name="context">Tracking context. To figure out which GeoLocation Check Triggered this.</param>
        Task<GeoLocationUpdateStatus> VerifyLocationAsync(string licenseKey, bool isGeoLocationBlocked = false, string context = "");

        /// <summary>
        /// Sets the Drarebex Client and sets up .. reason, visitor id... visitor id is still null after this
        /// </summary>
        void SetGeoLocationClient(string license);

        /// <summary>
        /// Gets whether a geolocation client has been set.
        /// </summary>
        bool HasGeoLocationClient { get; }

        /// <summary>
        /// Changes the geolocation reason to reflect why we are checking geoloc at this moment.
        /// </summary>
        /// <param name="newReason">New Geolocation reason ($_placeBet, cashout, etc.)</param>
        void ChangeDrareBexClientReasonTo(string newReason);

        /// <summary>
        /// Cancels the GeoLocation from DrareBex
        /// </summary>
        void CancelGeolocation(GeoLocationCancellationReason reason);
    }
}
