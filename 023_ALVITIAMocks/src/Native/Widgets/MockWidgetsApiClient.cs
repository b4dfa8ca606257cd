/*
 * Answers IWidgetsApiClient calls from JSON resources embedded in the Widgets MockJSONDummy
 * namespace. Each settable property holds a resource name without its .json extension, so a caller
 * can point a method at another file. Every method parses synchronously and wraps the result in a
 * completed task. Because the methods are async, a missing resource faults the returned task
 * rather than throwing from the call.
 */
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Api.Widgets.Contracts;
using System.Threading.Tasks;

namespace ALVITIA.Mocks.Native.Widgets
{
    public class MockWidgetsApiClient : IWidgetsApiClient
    {
        /// <summary>
        /// Names are read on each call, so changing one affects only later calls.
        /// </summary>
        public string JsonBOWidgets { get; set; } = "MockBOWidgets";
        public string JsonHomeFileName { get; set; } = "MockHomeWidgets";
        public string JsonLeagueFileName { get; set; } = "MockLeagueWidgets";
        public string JsonEventFileName { get; set; } = "MockEventWidgets";
        public string JsonEventTakeoverSpaceWidgetsFileName { get; set; } = "MockTakeoverEventSpaceWidgets";

        public string JsonSpacesFileName { get; set; } = "MockSpaces";

        /// <summary>
        /// request is ignored, so the same file answers every request.
        /// </summary>
        public async Task<BetOffersWidgetsResponse> GetWidgetsData(BetOffersWidgetsRequest request)
            => await Task.FromResult(GetMockResponse<BetOffersWidgetsResponse>(JsonBOWidgets));

        public async Task<WidgetsResponseWrapper> GetHomePageWidgets()
            => await Task.FromResult(GetMockResponse<WidgetsResponseWrapper>(JsonHomeFileName));

        /// <summary>
        /// Shares JsonHomeFileName with GetHomePageWidgets, so both return the same data.
        /// </summary>
        public async Task<WidgetsResponseWrapper> GetHomePageFallbackWidgets()
            => await Task.FromResult(GetMockResponse<WidgetsResponseWrapper>(JsonHomeFileName));

        public async Task<WidgetsResponseWrapper> GetLeaguePageWidgets()
            => await Task.FromResult(GetMockResponse<WidgetsResponseWrapper>(JsonLeagueFileName));

        public async Task<WidgetsResponseWrapper> GetEventPageWidgets()
            => await Task.FromResult(GetMockResponse<WidgetsResponseWrapper>(JsonEventFileName));

        /// <summary>
        /// Reads the event-page file but parses it as a quick-parlay wrapper.
        /// </summary>
        public async Task<QuickParlayWidgetsResponseWrapper> GetQuickParlayWidgets()
            => await Task.FromResult(GetMockResponse<QuickParlayWidgetsResponseWrapper>(JsonEventFileName));

        /// <summary>
        /// eventId is ignored, so every event gets the same file.
        /// </summary>
        public async Task<WidgetsResponseWrapper> GetEventTakeoverSpaceWidgets(string eventId)
            => await Task.FromResult(GetMockResponse<WidgetsResponseWrapper>(JsonEventTakeoverSpaceWidgetsFileName));

        /// <summary>
        /// The file holds a wrapper. The ?. returns null Spaces when the file parses to null, for
        /// example a literal JSON null.
        /// </summary>
        public async Task<SpacesResponse> GetSpaces()
            => await Task.FromResult(GetMockResponse<SpacesResponseWrapper>(JsonSpacesFileName)?.Spaces);

        /// <summary>
        /// Appends the extension, so MockSpaces becomes MockSpaces.json, looked up under the
        /// Widgets namespace.
        /// </summary>
        private T GetMockResponse<T>(string fileName)
            => FileUtility.GetParsedMockData<T, MockJSONDummy>($"{fileName}.json");
    }
}
