/*
 * Checks whether an action is blocked and shows limit alerts.
 */
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface IRestrictedPlayspanHelper
    {
        public bool CheckIfActionIsBlocked(string permission);
        public Task ShowLimitExceededAlertAsync(string context);

        /// <summary>
        /// This is a settable delegate, not an event, so assigning with = replaces any handler set
        /// earlier.
        /// </summary>
        public System.EventHandler OnAlertDismissed { get; set; }
        public bool IsCasinoGameActive { get; set; }
    }
}
