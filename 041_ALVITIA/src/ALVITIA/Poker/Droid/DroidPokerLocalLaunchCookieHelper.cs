/*
 * Implements the poker local-launch cookie interface with both operations doing no work and
 * finishing immediately.
 */
using System.Threading.Tasks;
using ALVITIA.Poker.LocalLaunch.Interfaces;

namespace ALVITIA.Poker.Droid
{
    public class DroidPokerLocalLaunchCookieHelper : IPokerLocalLaunchCookieHelper
    {
        public Task UpdatePokerLocalLaunchCookies()
        {
            // Returning an already completed task lets callers await without any work or delay.
            return Task.CompletedTask;
        }

        public Task DisablePokerLocalLaunchCookies()
        {
            return Task.CompletedTask;
        }
    }
}
