using System;
using System.Threading.Tasks;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Gaming.Coordinators
{
    /// <summary>
    /// Opens the crowns redemption page the brand config names, through the web view function the
    /// caller hands in; a brand without a redemption page opens nothing.
    /// </summary>
    public class CrownsCoordinator : ICrownsCoordinator
    {
        private const string CloseWebViewActionName = "CrownsRedemptionClosed";

        public async Task LaunchCrownsRedemptionWebViewPageViaFuncAsync(Func<Uri, string, bool, EventHandler, bool, string, Task> showCrownsRedemptionWebViewAsync)
        {
            var link = BrandConfigUtility.GetCrownsRedemptionLink();
            if (string.IsNullOrEmpty(link) || !Uri.TryCreate(link, UriKind.Absolute, out var uri))
            {
                return;
            }

            // The page closes when the user signs out, as the account's other pages do.
            await showCrownsRedemptionWebViewAsync(uri, Strings.CrownsBalanceHeader, true, null, true, CloseWebViewActionName);
        }
    }
}
