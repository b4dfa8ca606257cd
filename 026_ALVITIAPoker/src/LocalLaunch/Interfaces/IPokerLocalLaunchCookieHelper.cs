/*
 * Contract for refreshing or turning off the cookies used by locally launched poker assets.
 */
using System.Threading.Tasks;

namespace ALVITIA.Poker.LocalLaunch.Interfaces
{
    public interface IPokerLocalLaunchCookieHelper
    {
        Task UpdatePokerLocalLaunchCookies();

        Task DisablePokerLocalLaunchCookies();
    }
}
