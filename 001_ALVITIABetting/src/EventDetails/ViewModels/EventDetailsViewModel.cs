/*
 * Builds the event-details view model over an EventDetailsModel. The scoreboard, live stream and
 * game announcement wrap parts of the model, while same-game parlay, tracker, visualizations and
 * market groups come from the demo types. Promotion sections are computed on each read from the
 * model's Promotion data. IsPresented is written straight through to the model.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.EventDetails.Model;
using ALVITIA.Betting.EventDetails.Promotion;
using ALVITIA.Foundation.Core;
using Xamarin.Forms;
using ALVITIA.Native.EventPageV2;

namespace ALVITIA.Betting.EventDetails.ViewModels
{
	public class EventDetailsViewModel : BaseEventDetailsViewModel
	{
        #region Fields

        private readonly EventDetailsModel _model;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Reads model.Scoreboard, LiveStream and GameAnnouncementModel once here, so each wrapper
        /// keeps the object present at construction. A null model throws NullReferenceException on
        /// the first of these reads.
        /// </summary>
        public EventDetailsViewModel(EventDetailsModel model)
        {
            _model = model;
            
            Scoreboard = new ScoreboardViewModel(model.Scoreboard);
            LiveStream = new LiveStreamViewModel(model.LiveStream);
            GameAnnouncement = new GameAnnouncementViewModel(model.GameAnnouncementModel);
            SameGameParlay = new DemoSameGameParlayViewModel();
            GameTracker = new DemoGameTrackerViewModel();
            Visualizations = new List<BaseVisualizationKindViewModel>
            {
                new DemoVisualizationKindViewModel("Scoreboard", true),
                new DemoVisualizationKindViewModel("GameTracker", false),
                new DemoVisualizationKindViewModel("LiveStream", false),
            };
            // The same ten demo groups as in the demo view model, 1,500 lines in all.
            MarketGroups = new List<BaseMarketGroupViewModel>
            {
                new DemoMarketGroupViewModel(1),
                new DemoMarketGroupViewModel(2),
                new DemoMarketGroupViewModel(3),
                new DemoMarketGroupViewModel(4),
                new DemoMarketGroupViewModel(5),
                new DemoMarketGroupViewModel(6),
                new DemoMarketGroupViewModel(7),
                new DemoMarketGroupViewModel(8),
                new DemoMarketGroupViewModel(9),
                new DemoMarketGroupViewModel(10)
            };
            RefreshOnPull = null;
            IsPlaceholdersShown = false;
        }

        #endregion Constructors

        #region Public

        /// <summary>
        /// Write-only: the value goes straight to the model and cannot be read back from this view
        /// model.
        /// </summary>
        public override bool IsPresented { set => _model.IsPresented = value; }

        public override BaseGameTrackerViewModel GameTracker { get; }

        public override LiveStreamBaseViewModel LiveStream { get; }

        public override IEnumerable<BaseVisualizationKindViewModel> Visualizations { get; }

        public override BaseScoreboardViewModel Scoreboard { get; }

        /// <summary>
        /// Evaluated on every read. When the visibility flag, passed through Read, is true, a new
        /// PromoStraplineViewModel wraps the strapline; otherwise the result is null. Both reads
        /// carry the label "PromoStrapline".
        /// </summary>
        public override BasePromoStraplineViewModel PromoStrapline => Read(_model.Promotion.IsStraplineVisible, "PromoStrapline") ? new PromoStraplineViewModel(Read(_model.Promotion.Strapline, "PromoStrapline")) : null;

        public override IEnumerable<BasePromoBannerViewModel> PromoBanners
        {
            get
            {
                if (Read(_model.Promotion.IsBannersVisible, "PromoBanners"))
                {
                    var models = Read(_model.Promotion.Banners, "PromoBanners");

                    // Select is deferred, so each enumeration of the result builds new
                    // PromoBannerViewModel objects. A null banner collection yields null rather
                    // than an empty sequence, and so does a hidden banner flag.
                    return models?.Select(m => new PromoBannerViewModel(m));
                }

                return null;
            }
        }

        public override Command RefreshOnPull { get; }

        public override bool IsPlaceholdersShown { get; }

        public override IEnumerable<BaseMarketGroupViewModel> MarketGroups { get; }

        public override BaseGameAnnouncementViewModel GameAnnouncement { get; }

        public override BaseSameGameParlayViewModel SameGameParlay { get; }

        #endregion Public
    }
}
