using System.Threading.Tasks;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location.Interfaces
{
    /// <summary>
    /// One location check from licence to verdict: the licence from the backend, the device
    /// client's encrypted result, and its verification.
    /// </summary>
    public interface IGeoLocationFlow
    {
        /// <summary>
        /// The visitor id the device client reports; empty until a client is set up.
        /// </summary>
        string VisitorId { get; }

        /// <summary>
        /// Runs one check for the given context and returns its verified status.
        /// </summary>
        Task<GeoLocationUpdateStatus> VerifyLocationAsync(string context, bool isGeoLocationBlocked = false);

        /// <summary>
        /// Drops the licence held, so the next check fetches a new one.
        /// </summary>
        void InvalidateLicense();

        /// <summary>
        /// Cancels the device client's running check.
        /// </summary>
        void CancelGeolocation(GeoLocationCancellationReason reason);
    }
}
