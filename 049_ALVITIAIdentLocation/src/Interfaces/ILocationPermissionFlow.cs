using System.Threading.Tasks;

namespace ALVITIA.Ident.Location.Interfaces
{
    /// <summary>
    /// Runs the permission prompts, with or without a primer page.
    /// </summary>
    public interface ILocationPermissionFlow
    {
        /// <summary>
        /// This function checks whether location service and location permissions are enabled on the device. For iOS, it also checks to see if Geolocation permission is there.
        /// </summary>
        Task EnsureLocationPermissionEnabled();

        /// <summary>
        /// This function checks whether location service and location permissions are enabled on the device. For iOS, it also checks to see if Geolocation permission is there.
        /// </summary>
        Task EnsureLocationPermissionEnabledWithPrimerPage();
    }
}
