using System.Collections.Generic;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.EventPageV2;
using Xamarin.Forms;

namespace ALVITIA.Betting.EventDetails
{
    /// <summary>
    /// The event detail page of this part's version: each section of the page is its own view
    /// model. The scoreboard, tracker, visualization kinds, live stream and announcement are this
    /// part's (they know whether they are loaded and available); the same game parlay, promotion
    /// and market sections are those of ALVITIA.Native.EventPageV2.
    /// </summary>
    public abstract class BaseEventDetailsViewModel : BaseViewModel
    {
        public abstract BaseScoreboardViewModel Scoreboard { get; }
        public abstract BaseGameTrackerViewModel GameTracker { get; }
        public abstract IEnumerable<BaseVisualizationKindViewModel> Visualizations { get; }
        public abstract LiveStreamBaseViewModel LiveStream { get; }
        public abstract BaseGameAnnouncementViewModel GameAnnouncement { get; }
        public abstract BaseSameGameParlayViewModel SameGameParlay { get; }
        public abstract BasePromoStraplineViewModel PromoStrapline { get; }
        public abstract IEnumerable<BasePromoBannerViewModel> PromoBanners { get; }
        public abstract Command RefreshOnPull { get; }
        public abstract bool IsPlaceholdersShown { get; }
        public abstract IEnumerable<BaseMarketGroupViewModel> MarketGroups { get; }
        public abstract bool IsPresented { set; }
    }
}
