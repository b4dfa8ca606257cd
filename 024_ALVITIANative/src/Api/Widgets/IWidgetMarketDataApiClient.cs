/*
 * Fetches bet offer widget data for a whole request, for one widget's markets, or for one widget's
 * subcategory; each call yields a BetOffersWidgetsResponse.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Native.Api.Widgets {
    public interface IWidgetMarketDataApiClient {
        Task<BetOffersWidgetsResponse> GetWidgetsData(BetOffersWidgetsRequest request);
        Task<BetOffersWidgetsResponse> GetWidgetMarketData(BetOffersWidget widget);
        Task<BetOffersWidgetsResponse> GetWidgetSubcategoryData(BetOffersWidget widget, int subcategoryId);
    }
}
