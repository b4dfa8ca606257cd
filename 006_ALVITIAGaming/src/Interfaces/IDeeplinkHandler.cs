/*
 * Builds deep link page models with optional tracking properties, parses dev deep links, and
 * creates stats hub web view pages with an optional path extension.
 */
using System.Collections.Generic;

using Xamarin.Forms;

using ALVITIA.Gaming.Models;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IDeeplinkHandler
    {
        DeepLinkPageModel BuildPage(
            string deeplink,
            string name,
            Dictionary<string, object> trackingProps = null);

        void ParseDevDeeplink(string deeplink);

        Xamarin.Forms.Page CreateStatsHubWebviewPage(string title, string extensionPathString = null);
    }
}
