/*
 * Registers callbacks on a web view and handles players joining or leaving a table and API error
 * messages.
 */
using ALVITIA.Casino.Api.Clients.Trove.Contracts;
using ALVITIA.Casino.Services.Pusher.Contracts.EzugiClientEvents;
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Casino.Coordinators
{
    public interface IEzugiClientCoordinator
    {
        void RegisterCallbacks(BaseWebView webview);
        void OnEzugiPlayerJoinedTableEventReceived(EzugiClientEventArgs args);
        void OnEzugiPlayerLeftTableEventReceived(EzugiClientEventArgs args);
        void OnEzugiAPIErrorReceived(string message);
    }
}
