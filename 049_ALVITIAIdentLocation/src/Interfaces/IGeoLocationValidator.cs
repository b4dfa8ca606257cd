using System.Threading.Tasks;
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location.Interfaces
{
    /// <summary>
    /// Checks a client result against the backend, retrying as set by the recheck config.
    /// </summary>
    public interface IGeoLocationValidator
    {
        /// <summary>
        /// This function validates the location by calling Trump once, and then if it is passed, return success, else continue with Trump retries as per the config
        /// </summary>
        Task<GeoLocationUpdateStatus> ValidateLocationAsync(GeoLocationUpdateStatus status, string geoLocationMethod);
    }
}
