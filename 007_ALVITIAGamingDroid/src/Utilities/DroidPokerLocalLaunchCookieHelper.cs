/*
 * Implements IPokerLocalLaunchCookieHelper for Android with an update method that does no work.
 */
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Droid.Utilities
{
    public class DroidPokerLocalLaunchCookieHelper : IPokerLocalLaunchCookieHelper
    {
        public Task UpdatePokerLocalLaunchCookies()
        {
            // An already-completed task lets awaiting callers continue immediately.
            return Task.CompletedTask;
        }
    }
}
