/*
 * Abstract contract for an event details page view model. Subclasses supply each page section as a
 * read-only abstract property: header, scoreboard, game tracker, visualizations, live stream,
 * announcement, same-game parlay, strapline, promo banners and market groups. It also exposes a
 * pull-to-refresh command and a placeholder flag.
 */
using System.Collections.Generic;
using ALVITIA.Foundation.Core;
using Xamarin.Forms;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseEventDetailsViewModel : BaseViewModel
    {
        public abstract HeaderViewModel Header { get; }
        public abstract BaseScoreboardViewModel Scoreboard { get; }
        public abstract BaseGameTrackerViewModel GameTracker { get; }
        public abstract IEnumerable<BaseVisualizationViewModel> Visualizations { get; }
        public abstract LiveStreamBaseViewModel LiveStream { get; }
        public abstract BaseGameAnnouncementViewModel GameAnnouncement { get; }
        public abstract BaseSameGameParlayViewModel SameGameParlay { get; }
        public abstract BasePromoStraplineViewModel PromoStrapline { get; }
        public abstract IEnumerable<BasePromoBannerViewModel> PromoBanners { get; }
        public abstract Command RefreshOnPull { get;}
        public abstract bool IsPlaceholdersShown { get; }
        public abstract IEnumerable<BaseMarketGroupViewModel> MarketGroups { get; }
        /// <summary>
        /// Write-only, so callers can report presentation state through this contract but cannot
        /// read it back.
        /// </summary>
        public abstract bool IsPresented { set; }
    }
}
