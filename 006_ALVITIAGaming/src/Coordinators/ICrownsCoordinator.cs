/*
 * Launches a crowns redemption web view through a function that the caller supplies.
 */
using System;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Coordinators
{
    public interface ICrownsCoordinator
    {
        Task LaunchCrownsRedemptionWebViewPageViaFuncAsync(Func<Uri, string, bool, EventHandler, bool, string, Task> showCrownsRedemptionWebViewAsync);
    }
}
