/*
 * Ensures the minimum app version asynchronously and returns the app update URI.
 */
using System.Threading.Tasks;

namespace ALVITIA.Native.MinApp
{
    public interface IMinAppModule
    {
        Task EnsureMinAppVersionUsedAsync(bool isLoggedIn = false);
        string GetAppUpdateURI();
    }
}
