/*
 * Starts geolocation asynchronously; the task yields a boolean result.
 */
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface IGeolocationService
    {
        Task<bool> StartAsync();
    }
}
