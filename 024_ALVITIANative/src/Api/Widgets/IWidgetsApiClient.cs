/*
 * Fetches widget layouts by page kind (home with a fallback, league, event, event takeover space
 * and quick parlay), plus the list of spaces.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Native.Api.Widgets
{
    /// <summary>
    /// Page kinds that host widgets; IWidgetsApiClient has a fetch for each one.
    /// </summary>
    public enum WidgetPage
    {
        Home,
        League,
        Event,
        TakeoverEventSpace,
        QuickParlay
    }
    
    public interface IWidgetsApiClient
    {
        Task<WidgetsResponseWrapper> GetHomePageWidgets();
        Task<WidgetsResponseWrapper> GetHomePageFallbackWidgets();
        Task<WidgetsResponseWrapper> GetLeaguePageWidgets();
        Task<WidgetsResponseWrapper> GetEventPageWidgets();
        /// <summary>
        /// Quick parlay returns its own wrapper type, unlike the other page fetches.
        /// </summary>
        Task<QuickParlayWidgetsResponseWrapper> GetQuickParlayWidgets();
        /// <summary>
        /// Only the takeover space fetch is scoped to a single event id.
        /// </summary>
        Task<WidgetsResponseWrapper> GetEventTakeoverSpaceWidgets(string eventId);
        Task<SpacesResponse> GetSpaces();
    }
}
