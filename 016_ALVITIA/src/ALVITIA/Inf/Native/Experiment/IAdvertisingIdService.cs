/*
 * Supplies the advertising identifier and raises an event when it changes.
 */
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Experiment
{
    public interface IAdvertisingIdService
    {
        Task<string> GetAndRefreshAdvertisingId();
        event System.EventHandler<string> AdvertisingIdChanged;
    }
}
