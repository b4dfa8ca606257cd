/*
 * Remote location service client: gets or renews a LicenseResponse, verifies a location from a
 * method name, identifiers and the DrareBex response string, and runs a soft check from optional
 * coordinates.
 */
using System.Threading.Tasks;
using ALVITIA.Ident.Location.Contracts;
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location.Interfaces
{
    public interface ITrumpClient
    {
        Task<LicenseResponse> GetLicenseAsync();

        Task<LicenseResponse> GetUpdatedLicenseAsync(string licenseKey);

        Task<VerifyLocationResponse> VerifyLocationAsync(string geolocationMethod,
            string requestIdentifier,
            string deviceIdentifier,
            string drareBexResponse);

        Task<SoftGeolocationModel> SoftGeolocationCheck(double? latitude = null, double? longitude = null);

        /// <summary>
        /// Returns the base url for Trump Client
        /// </summary>
        string BaseUrl { get; }
    }
}
