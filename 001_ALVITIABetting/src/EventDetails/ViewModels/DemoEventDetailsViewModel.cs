/*
 * Provides a fully populated, fixed event-details view model built only from hard-coded demo
 * objects. The constructor assigns every section once, and afterwards the get-only properties
 * never change, while several demo classes build new objects on each property read. The market
 * tree is nested: DemoMarketGroupViewModel creates DemoMarketViewModel items, which create
 * DemoLineViewModel items, whose Left, Middle and Right getters create DemoSelectionViewModel
 * items. Setters on IsPresented, selection and parlay flags accept values and discard them. The
 * visualization-kind flag is the exception and stores its value.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Native.EventPageV2;

namespace ALVITIA.Betting.EventDetails.ViewModels
{
	public class DemoEventDetailsViewModel : BaseEventDetailsViewModel
	{
        #region Public

        public override IEnumerable<BaseVisualizationKindViewModel> Visualizations { get; }

        public override BaseScoreboardViewModel Scoreboard { get; }

        public override BaseGameTrackerViewModel GameTracker { get; }

        public override LiveStreamBaseViewModel LiveStream { get; }

        public override BaseGameAnnouncementViewModel GameAnnouncement { get; }

        public override BaseSameGameParlayViewModel SameGameParlay { get; }

        public override BasePromoStraplineViewModel PromoStrapline { get; }

        public override IEnumerable<BasePromoBannerViewModel> PromoBanners { get; }

        public override Command RefreshOnPull { get; }

        public override bool IsPlaceholdersShown { get; }

        public override IEnumerable<BaseMarketGroupViewModel> MarketGroups { get; }

        /// <summary>
        /// The setter discards the value, and with no getter nothing can read it back.
        /// </summary>
        public override bool IsPresented { set { } }

        #endregion Public

        #region List

        /// <summary>
        /// Fills every section in one pass. Order does not matter, because no assignment reads
        /// another property.
        /// </summary>
        public DemoEventDetailsViewModel()
        {
            PromoStrapline = new DemoPromoStraplineViewModel();
            GameAnnouncement = new DemoGameAnnouncementViewModel();
            Scoreboard = new DemoScoreboardViewModel();
            LiveStream = new DemoLiveStreamViewModel();
            // Four banners use the OptInState values Default, InProgress and OptedIn twice; the
            // last pairs OptedIn with a short title.
            PromoBanners = new[]
            {
                new DemoPromoBannerViewModel("1. Place a 4+ leg SGP and if exactly 1 leg loses, get your bet back up to $25!", ALVITIA.Native.EventPageV2.OptInState.Default),
                new DemoPromoBannerViewModel("2. Opt in not for an nfl risk free same game parlay up to $25!", ALVITIA.Native.EventPageV2.OptInState.InProgress),
                new DemoPromoBannerViewModel("3. Opt in not for an nfl risk free same game parlay up to $25!", ALVITIA.Native.EventPageV2.OptInState.OptedIn),
                new DemoPromoBannerViewModel("4. Short promo", ALVITIA.Native.EventPageV2.OptInState.OptedIn),
            };
            // Ten groups of 50 markets, each market with 3 lines, give 10 × 50 × 3 = 1,500 line
            // view models built eagerly here. Every later read of a line's Left, Middle or Right
            // builds a further selection object.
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

            // Only the first of the three kinds starts selected. Nothing in these demo types
            // clears the others when one is set.
            Visualizations = new List<BaseVisualizationKindViewModel>
            {
                new DemoVisualizationKindViewModel("Scoreboard", true),
                new DemoVisualizationKindViewModel("GameTracker", false),
                new DemoVisualizationKindViewModel("LiveStream", false)
            };

            // No pull-to-refresh command is supplied, and placeholders are reported as hidden.
            RefreshOnPull = null;
            IsPlaceholdersShown = false;
            SameGameParlay = new DemoSameGameParlayViewModel();
            GameTracker = new DemoGameTrackerViewModel();
        }

        #endregion List

        #region Public

        public void ScheduleUpdate() { }

        #endregion Public
    }

    #region Demo StrapLine

    /// <summary>
    /// Strapline with a fixed image address, a fixed title and no click command.
    /// </summary>
    public class DemoPromoStraplineViewModel : BasePromoStraplineViewModel
    {
        #region Public

        /// <summary>
        /// Each read builds a new UriImageSource, so two reads never return the same object.
        /// </summary>
        public override ImageSource Image => new UriImageSource
        {
            Uri = new System.Uri("https://cdn.example/static/promos/images/20211027T100317_MKTPLaceWebStrapp.png")
        };

        public override string Title => "Long promo text goes here";

        public override ICommand ClickCommand => null;
        #endregion Public
    }

    #endregion Demo StrapLine

    #region Demo Header

    /// <summary>
    /// Announcement that always reports loaded, available and live-streaming, using fixed logos and
    /// names joined by "vs".
    /// </summary>
    public class DemoGameAnnouncementViewModel : BaseGameAnnouncementViewModel
    {
        #region Public

        public override bool IsLoaded => true;

        public override bool IsAvailable => true;

        public override string LeftLogo => "https://content.sportslogos.net/logos/7/177/full/kwth8f1cfa2sch5xhjjfaof90.png";

        public override string RightLogo => "https://content.sportslogos.net/logos/7/155/full/7855_cleveland_browns-primary-2015.png";

        public override string LeftName => "ATL Cardinals";

        public override string RightName => "CLV Browns";

        /// <summary>
        /// new DateTime() is DateTime.MinValue, the type's default value, not the current time.
        /// </summary>
        public override System.DateTime Date => new System.DateTime();

        public override string MiddleTerm => "vs";

        public override bool IsLiveStreamingAvailable => true;

        #endregion Public
    }

    #endregion Demo Header

    #region Demo ScoreBoard

    /// <summary>
    /// Scoreboard with fixed teams, fixed logos and two score columns.
    /// </summary>
    public class DemoScoreboardViewModel : BaseScoreboardViewModel
    {
        #region Public

        public override bool IsLoaded => true;

        public override bool IsAvailable => true;

        /// <summary>
        /// A zero TimeSpan rather than null, so a time is present but reads as zero.
        /// </summary>
        public override System.TimeSpan? Time => new System.TimeSpan();

        public override string GamePart => "some gamepart";

        public override string TopLogo => "https://content.sportslogos.net/logos/7/177/full/kwth8f1cfa2sch5xhjjfaof90.png";

        public override string BottomLogo => "https://content.sportslogos.net/logos/7/155/full/7855_cleveland_browns-primary-2015.png";

        public override string TopTeamName => "ATL Cardinals";

        public override string BottomTeamName => "CLV Browns";

        /// <summary>
        /// Builds a fresh list on every read: column "1" is highlighted with 1–1, and column "2" is
        /// not highlighted with 2–2. Changes made to a returned list are lost on the next read.
        /// </summary>
        public override System.Collections.Generic.ICollection<Score> Scores => new System.Collections.Generic.List<Score>()
            {
                new Score
                {
                    Title = "1",
                    IsHighlighted = true,
                    TopScore = "1",
                    BottomScore = "1",
                },
                new Score
                {
                    Title = "2",
                    IsHighlighted = false,
                    TopScore = "2",
                    BottomScore = "2",
                }
            };

        #endregion Public
    }

    #endregion Demo ScoreBoard

    #region Demo LiveStream

    /// <summary>
    /// <see langword="class"/> that represents a <see
    /// cref="LiveStreamViewModel"/> for a demonstration purpose.
    /// </summary>
    public class DemoLiveStreamViewModel : LiveStreamBaseViewModel
	{
        #region Public

        /// <summary>
        /// Fixed stream address, with a new Uri created on each read.
        /// </summary>
        public override System.Uri Stream => new System.Uri("https://cph-p2p-msl.akamaized.net/hls/live/2000341/test/master.m3u8");

        public override ICommand ButtonCommand => null;

        /// <summary>
        /// The state is always ReadyToPlay while ButtonCommand stays null.
        /// </summary>
        public override LiveStreamModel.StreamState State => LiveStreamModel.StreamState.ReadyToPlay;
        #endregion Public
    }

    #endregion Demo LiveStream

    #region Demo Promotion

    /// <summary>
    /// Banner whose title and opt-in state come from the constructor. Both commands are null, and
    /// the opt-in label and expiration text are fixed strings.
    /// </summary>
    public class DemoPromoBannerViewModel : BasePromoBannerViewModel
    {
        #region Constructors

        public DemoPromoBannerViewModel(string title, ALVITIA.Native.EventPageV2.OptInState optInState)
        {
            Title = title;
            OptInState = optInState;
        }

        #endregion Constructors

        #region Public

        public override string Title { get; }

        public override Command OptInCommand => null;

        public override Command GoToDetailsCommand => null;

        public override ALVITIA.Native.EventPageV2.OptInState OptInState { get; }

        public override string OptInTitle => "Opt In";

        public override string Expiration => "exp_date";
        #endregion Public
    }

    #endregion Demo Promotion

    #region Demo MarketGroup

    public class DemoMarketGroupViewModel : BaseMarketGroupViewModel
    {
        #region Constructors

        /// <summary>
        /// Names the group from its index, e.g. 3 gives "Group3", and creates 50 markets numbered 0
        /// to 49.
        /// </summary>
        public DemoMarketGroupViewModel(int groupIndex)
        {
            Name = $"Group{groupIndex}";

            var markets = new System.Collections.Generic.List<BaseMarketViewModel>();
            // Markets is set to the list before the list is filled. This works because the
            // property holds the same list object that the loop then adds to.
            Markets = markets;
            for (var i = 0; i < 50; i++)
            {
                markets.Add(new DemoMarketViewModel(i));
            }
        }
        #endregion Constructors

        #region Public

        public override string Name { get; }

        public override System.Collections.Generic.IEnumerable<BaseMarketViewModel> Markets { get; }

        #endregion Public
    }

    #endregion Demo MarketGroup

    #region Demo Market

    public class DemoMarketViewModel : BaseMarketViewModel
    {
        #region Constructors

        /// <summary>
        /// Names the market from its index, e.g. 0 gives "Market0", and creates three lines named
        /// Line0, Line1 and Line2.
        /// </summary>
        public DemoMarketViewModel(int marketIndex)
        {
            Name = $"Market{marketIndex}";

            var lines = new System.Collections.Generic.List<BaseLineViewModel>();
            Lines = lines;
            for (var i = 0; i < 3; i++)
            {
                lines.Add(new DemoLineViewModel(i));
            }
        }
        #endregion Constructors

        #region Public

        public override string Name { get; }

        public override System.DateTime Date => new System.DateTime();

        public override System.Collections.Generic.IEnumerable<BaseLineViewModel> Lines { get; }

        /// <summary>
        /// The column headings are the same fixed words for every market.
        /// </summary>
        public override string LeftTitle => "Left";

        public override string MiddleTitle => "Middle";

        public override string RightTitle => "Right";

        #endregion Public
    }

    #endregion Demo Market

    #region Demo Line

    public class DemoLineViewModel : BaseLineViewModel
    {
        #region Constructors
        public DemoLineViewModel(int lineIndex)
        {
            Title = $"Line{lineIndex}";
        }
        #endregion Constructors

        #region Public

        public override string Title { get; }

        /// <summary>
        /// Each getter returns a new selection on every read. Left has a title and odds of "1.1".
        /// Middle has a title and null odds. Right has a null title and "Yes" passed as its odds.
        /// </summary>
        public override BaseSelectionViewModel Left => new DemoSelectionViewModel("Yes", "1.1");

        public override BaseSelectionViewModel Middle => new DemoSelectionViewModel("Yes", null);

        public override BaseSelectionViewModel Right => new DemoSelectionViewModel(null, "Yes");

        #endregion Public
    }

    #endregion Demo Line

    #region Demo Selection

    /// <summary>
    /// <see langword="class"/> that represents a <see
    /// cref="BaseSelectionViewModel"/> suitable for demonstration
    /// purpose.
    /// </summary>
    public class DemoSelectionViewModel : BaseSelectionViewModel
    {
        #region Constructors

        /// <summary>
        /// Either argument may be null; the demo lines pass null for Middle's odds and for Right's
        /// title.
        /// </summary>
        public DemoSelectionViewModel(string title, string odds)
        {
            Title = title;
            Odds = odds;
        }

        #endregion Constructors

        #region Public

        public override string Title { get; }

        public override string Odds { get; }

        /// <summary>
        /// Selection always reads false and any value set is dropped, so a set followed by a get
        /// still returns false.
        /// </summary>
        public override bool IsSelected { get => false; set { } }
        #endregion Public
    }

    #endregion Demo Selection

    #region Demo VisualizationKind

    /// <summary>
    /// Visualization kind that stores its title and a mutable selection flag, both taken from the
    /// constructor.
    /// </summary>
    public class DemoVisualizationKindViewModel : BaseVisualizationKindViewModel
    {
        #region Constructors

        public DemoVisualizationKindViewModel(string title, bool isSelected)
        {
            Title = title;
            IsSelected = isSelected;
        }
        #endregion Constructors

        #region Public

        public override string Title { get; }

        /// <summary>
        /// Unlike the other demo flags, this auto-property keeps the value set on it, but setting
        /// it raises no change notification from this property.
        /// </summary>
        public override bool IsSelected { get; set; }
        #endregion Public
    }

    #endregion Demo VisualizationKind

    #region Demo SameGameParlay

    /// <summary>
    /// <see langword="class"/> that represents a <see cref="BaseSameGameParlayViewModel"/>
    /// suitable for a demonstration purpose.
    /// </summary>
    public class DemoSameGameParlayViewModel : BaseSameGameParlayViewModel
	{
        #region Public

        /// <summary>
        /// IsEnabled always reads false, and writes are discarded.
        /// </summary>
        public override bool IsEnabled { get => false; set { } }
        #endregion Public
    }

    #endregion Demo SameGameParlay

    #region Demo GameTracker

    /// <summary>
    /// <see langword="class"/> that represents a <see
    /// cref="BaseGameTrackerViewModel"/> for a demonstration purpose.
    /// </summary>
    public class DemoGameTrackerViewModel : BaseGameTrackerViewModel
	{
        #region Public
        /// <summary>
        /// The tracker address is the same address used by DemoLiveStreamViewModel, rebuilt as a
        /// new Uri on each read.
        /// </summary>
        public override System.Uri MatchTrackerUri => new System.Uri("https://cph-p2p-msl.akamaized.net/hls/live/2000341/test/master.m3u8");
        #endregion Public
    }

    #endregion Demo GameTracker
}
