/*
 * Implements IWidgetsViewModelFactory by building widget-specific view models. It returns them
 * typed as ContentCardViewModel and CardOddsComponentViewModel, so callers depend only on those
 * types and never name the widget classes. Each method creates a new instance and keeps no state
 * between calls.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Api.TrendingBets;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Gaming.Utilities
{
    public class WidgetsViewModelFactory : IWidgetsViewModelFactory
    {
        /// <summary>
        /// Every argument is forwarded unchanged and in the same order to
        /// WidgetContentCardViewModel. The optional event ID, event group ID and widget page
        /// default to null when omitted. The factory does no validation, so any null or
        /// out-of-range rank reaches the view model as given.
        /// </summary>
        public ContentCardViewModel CreateWidgetContentCardViewModel(ContentCard contentCard,
                                                                        ICalculateBetService calculateBetService,
                                                                        IBetSlipService betSlipService,
                                                                        IXamarinTracker xamarinTracker,
                                                                        ITrendingBetsApiClient trendingClient,
                                                                        int rank,
                                                                        Widget widget,
                                                                        string? eventId = null,
                                                                        string? eventGroupId = null,
                                                                        string? widgetPage = null)
        {
            return new WidgetContentCardViewModel(contentCard,
                                                  calculateBetService,
                                                  betSlipService,
                                                  xamarinTracker,
                                                  trendingClient,
                                                  rank,
                                                  widget,
                                                  eventId,
                                                  eventGroupId,
                                                  widgetPage);
        }

        /// <summary>
        /// Wraps the given bet model in a new WidgetCardOddsComponentViewModel. Repeated calls with
        /// one model yield separate view models over that same model.
        /// </summary>
        public CardOddsComponentViewModel CreateCardOddsComponentViewModel(CardBetModel cardBetModel)
        {
            return new WidgetCardOddsComponentViewModel(cardBetModel);
        }
    }
}
