using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Native.Api.Widgets
{
    /// <summary>
    /// The sportsbook's market data for bet offer widgets: the events and offers of each widget
    /// asked for, by widget key. A failed call gives null, as the widgets module expects.
    /// </summary>
    public class WidgetMarketDataApiClient : BaseApiClient, IWidgetMarketDataApiClient
    {
        private readonly IGamingNetworkEngine _networkEngine;

        public WidgetMarketDataApiClient(INavigationContext navigationContext, IGamingNetworkEngine networkEngine) : base(navigationContext, null)
        {
            _networkEngine = networkEngine;
        }

        public async Task<BetOffersWidgetsResponse> GetWidgetsData(BetOffersWidgetsRequest request)
        {
            try
            {
                return await Post<BetOffersWidgetsRequest, BetOffersWidgetsResponse>(_networkEngine.SportsbookApi, "api/v1/widgets/marketdata?format=json", request);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
        }

        public Task<BetOffersWidgetsResponse> GetWidgetMarketData(BetOffersWidget widget)
        {
            return GetWidgetsData(Request(widget, widget.SubcategoryIds ?? new List<int>(), WidgetsUtil.IsGameLinesDisabled(widget)));
        }

        /// <summary>
        /// Asks for the one subcategory alone, without the widget's game lines.
        /// </summary>
        public Task<BetOffersWidgetsResponse> GetWidgetSubcategoryData(BetOffersWidget widget, int subcategoryId)
        {
            return GetWidgetsData(Request(widget, new List<int> { subcategoryId }, true));
        }

        private static BetOffersWidgetsRequest Request(BetOffersWidget widget, List<int> subcategoryIds, bool isGameLinesDisabled)
        {
            return new BetOffersWidgetsRequest
            {
                Widgets = new List<BetOffersWidgetRequest>
                {
                    new BetOffersWidgetRequest
                    {
                        WidgetKey = widget.WidgetKey,
                        WidgetType = widget.WidgetType,
                        EventId = widget.EventId,
                        EventGroupId = widget.EventGroupId,
                        DisplayGroupId = widget.DisplayGroupId,
                        SubcategoryIds = subcategoryIds,
                        NumberOfEventsToDisplay = widget.NumberOfEventsToDisplay,
                        EventLookAheadHours = widget.EventLookAheadHours,
                        IsInitialCall = false,
                        IsGameLinesDisabled = isGameLinesDisabled,
                    },
                },
            };
        }
    }
}
