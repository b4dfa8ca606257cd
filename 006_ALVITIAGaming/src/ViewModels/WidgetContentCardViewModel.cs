/*
 * A content card built from a widget's card data. It marks every selection as same-game-parlay
 * when the card's bet type is "SGP". It then wraps the selections in a card bet model that carries
 * the widget and zone keys, and exposes that model through a widget odds component. The trending
 * bet count loads in the background and is copied to this card and to the odds component when it
 * arrives.
 */
using ALVITIA.Betting;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Api.TrendingBets;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Api.BetOffers.Contracts;

namespace ALVITIA.Gaming.ViewModels
{
    public class WidgetContentCardViewModel : ContentCardViewModel
    {
        public WidgetContentCardViewModel(ContentCard contentCard, ICalculateBetService calculateBetService,
            IBetSlipService betSlipService, IXamarinTracker xamarinTracker, ITrendingBetsApiClient trendingClient, int rank, Widget widget,
            string eventId = null, string eventGroupId = null, string widgetPage = null) 
			: base(contentCard, calculateBetService, betSlipService, xamarinTracker, trendingClient,rank, widget,playerPropsEnabled: false, widgetPage: widgetPage)
        {
            ContentCardKey = contentCard.ContentCardKey;
            Rank = rank;

			// The selections are copied into an array first, so the SGP flags set below are on the
			// same objects that the bet model receives.
			var contentCardSelections = contentCard.ContentCardSelections.ToArray();
			if(contentCard.BetType == "SGP")
			{
				foreach(var contentCardSelection in contentCardSelections)
				{
					contentCardSelection.IsSgp = true;
				}
			}

            // Rank here is the value just copied from the constructor argument. A null widget
            // gives null widget and zone keys.
            OddsComponentViewModel = new WidgetCardOddsComponentViewModel(
                new CardBetModel(calculateBetService, betSlipService, xamarinTracker, contentCardSelections, ContentCardKey, Rank, widget?.WidgetKey, widget?.ZoneKey, widgetPage), eventId, eventGroupId);

			// The continuation runs after construction has returned, so BetCount keeps its default
			// until the count arrives. A null result is stored as -1 on both this card and the
			// odds component.
			LoadTrendingBetCountAsync(trendingClient).ContinueWith(count =>
			{
				BetCount = count?.Result ?? -1;
				if (OddsComponentViewModel is WidgetCardOddsComponentViewModel widgetCardOdds)
					widgetCardOdds.BetCount = count?.Result ?? -1;
			});
		}

        [TrackProperty("ContentCardKey")]
        public string ContentCardKey { get; set; }

        [TrackProperty("Rank")]
        public int Rank { get; set; }
    }
}
