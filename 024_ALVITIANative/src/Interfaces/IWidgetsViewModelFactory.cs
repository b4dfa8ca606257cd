using ALVITIA.Native.Api.TrendingBets;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// Makes the view models of the widgets the widgets module builds, so the app can give them its
    /// own card and odds types.
    /// </summary>
    public interface IWidgetsViewModelFactory
    {
        ContentCardViewModel CreateWidgetContentCardViewModel(ContentCard contentCard, ICalculateBetService calculateBetService,
            IBetSlipService betSlipService, IXamarinTracker xamarinTracker, ITrendingBetsApiClient trendingClient, int rank, Widget widget,
            string eventId = null, string eventGroupId = null, string widgetPage = null);

        CardOddsComponentViewModel CreateCardOddsComponentViewModel(CardBetModel cardBetModel);
    }
}
