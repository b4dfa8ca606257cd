using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using EventGroup = ALVITIA.Gaming.Api.BetOfferApi.EventGroup;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
using OfferSubcategoryDescriptor = ALVITIA.Native.Api.BetOffers.Contracts.OfferSubcategoryDescriptor;

namespace ALVITIA.Gaming.BettingWidgets
{
    /// <summary>
    /// Builds the bet components of the home page's bet offer widgets. The app resolves one from
    /// its locator and hands it to the home page, which passes it to the widget list; the members
    /// the widget view models call (GetWidgetMarkets, GetSubcategoryForWidget) join it with them.
    /// A widget's game lines come from the market data the widgets module attached to it (the
    /// subcategory it carries offers for that is not one of its expandable SubcategoryIds); an
    /// expandable subcategory's offers are fetched when it is opened.
    /// </summary>
    public class BetComponentWidgetModelBuilder
    {
        public BetComponentWidgetModel GetWidgetMarkets(BetOffersWidget widget)
        {
            return Build(widget, BuildGameLinesParams(widget, widget?.WidgetData),
                async () => BuildGameLinesParams(widget, await FetchWidgetData(widget, null)));
        }

        public async Task<BetComponentWidgetModel> GetSubcategoryForWidget(BetOffersWidget widget, int subcategoryId)
        {
            var betComponentParams = BuildSubcategoryParams(widget, await FetchWidgetData(widget, subcategoryId), subcategoryId);
            return Build(widget, betComponentParams,
                async () => BuildSubcategoryParams(widget, await FetchWidgetData(widget, subcategoryId), subcategoryId));
        }

        private BetComponentWidgetModel Build(BetOffersWidget widget, BetComponentParams betComponentParams,
            System.Func<Task<BetComponentParams>> refreshFunc)
        {
            var locator = App.DependencyLocator;
            // The event section of an island widget shows its own scoreboard, so the game lines
            // drop theirs.
            var isEventWidget = widget is IslandEventWidget;
            var shouldRemoveScores = widget is IslandEventWidget { IsEventSectionEnabled: true };
            return new BetComponentWidgetModel(betComponentParams, refreshFunc,
                locator.Get<IGamingNavigationContext>(), locator.Get<IAppStorage>(), locator.Get<IXamarinTracker>(),
                locator.Get<IBetOffersPusherClient>(), locator.Get<IRealTimeUpdatesRegistrar>(), isEventWidget, shouldRemoveScores);
        }

        /// <summary>
        /// The widget's data for one subcategory, or all of its markets when subcategoryId is null;
        /// null when the server sends nothing for the widget's key.
        /// </summary>
        private static async Task<BetOffersWidgetResponse> FetchWidgetData(BetOffersWidget widget, int? subcategoryId)
        {
            var client = App.DependencyLocator.Get<IWidgetMarketDataApiClient>();
            var response = subcategoryId is int id
                ? await client.GetWidgetSubcategoryData(widget, id)
                : await client.GetWidgetMarketData(widget);
            return response?.WidgetData?.FirstOrDefault(data => data?.WidgetKey == widget.WidgetKey)
                ?? response?.WidgetData?.FirstOrDefault();
        }

        private static BetComponentParams BuildGameLinesParams(BetOffersWidget widget, BetOffersWidgetResponse widgetData)
        {
            var gameLines = widgetData?.Subcategories?.FirstOrDefault(descriptor => descriptor?.OfferSubcategory != null &&
                widget.SubcategoryIds?.Contains(descriptor.SubcategoryId) != true);
            return BuildParams(widget, widgetData, gameLines);
        }

        private static BetComponentParams BuildSubcategoryParams(BetOffersWidget widget, BetOffersWidgetResponse widgetData, int subcategoryId)
        {
            var subcategory = widgetData?.Subcategories?.FirstOrDefault(descriptor =>
                descriptor?.OfferSubcategory != null && descriptor.SubcategoryId == subcategoryId);
            return BuildParams(widget, widgetData, subcategory);
        }

        /// <summary>
        /// Null (a model without a bet component) when the widget has no data or no offers for the
        /// subcategory.
        /// </summary>
        private static BetComponentParams BuildParams(BetOffersWidget widget, BetOffersWidgetResponse widgetData,
            OfferSubcategoryDescriptor descriptor)
        {
            if (widget == null || widgetData == null || descriptor?.OfferSubcategory == null)
            {
                return null;
            }
            var offers = descriptor.OfferSubcategory;
            var eventGroup = new EventGroup
            {
                name = widgetData.League?.Name ?? widget.Title,
                eventGroupId = widget.EventGroupId ?? "0",
                displayGroupId = widget.DisplayGroupId ?? widgetData.League?.DisplayGroupId ?? "0",
                events = widgetData.Events ?? (widgetData.Event != null ? new List<ALVITIA.Native.Api.SportingEvents.Contracts.Event> { widgetData.Event } : new List<ALVITIA.Native.Api.SportingEvents.Contracts.Event>()),
            };
            var subcategory = new OfferSubcategory
            {
                Name = offers.Name ?? descriptor.Name,
                SubcategoryId = descriptor.SubcategoryId,
                ComponentId = offers.ComponentId,
                Offers = offers.Offers,
                Tags = offers.Tags ?? descriptor.Tags,
            };
            return new BetComponentParams(eventGroup, subcategory, widget.ZoneKey, widget.WidgetKey);
        }
    }
}
