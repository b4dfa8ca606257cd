/*
 * Stacks a ListView with a scrolling header built from templates, and overlays copies of parts of
 * that header that stay pinned to the top of the grid. UpdateView builds the layout only once
 * every required input is set. Unstuck copies go into the list's header grid; stuck copies, the
 * hero image, the removable-header container, the refresh notice and the floating players go into
 * the root grid. After that, ListView_ListScrolled drives everything by comparing the vertical
 * offset with _startingStickyScrollViewOffset and _startingTopStickyScrollViewOffset.
 * MovingHeader_SizeChanged and RecalculateStartingScrollOffset derive those offsets from measured
 * header heights. With tab coordination on, a tab click scrolls the list and scrolling picks the
 * tab, and OnParentSet with a null parent unhooks handlers and drops every held view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Views.EventPage;
using MagicGradients;
using MagicGradients.Builder;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Device = Xamarin.Forms.Device;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// All root children share the grid's single cell, so the order they are added sets the
    /// z-order; RaiseChild and LowerChild are used to change it at run time.
    /// </summary>
    public class DoubleStickyHeaderListView : Grid
    {
        /// <summary>
        /// Two-way bool; changing it, like the next two properties, runs
        /// HandleIsTopHeaderStickyPropertyChanged, which recomputes the pinned offsets and the
        /// stuck grid's translation.
        /// </summary>
        public static readonly BindableProperty IsTopHeaderStickyProperty = BindableProperty.Create(
            "IsTopHeaderSticky",
            typeof(bool),
            typeof(DoubleStickyHeaderListView),
            null,
            BindingMode.TwoWay,
            null,
            HandleIsTopHeaderStickyPropertyChanged
        );

        /// <summary>
        /// Backs the IsScrollingTopHeaderSticky wrapper; when true, SCROLLING_HEADER_HEIGHT is
        /// added to scroll targets and offsets, and the scrollable top header copies are shown and
        /// hidden by scroll.
        /// </summary>
        public static readonly BindableProperty IsScrollableTopHeaderStickyProperty = BindableProperty.Create(
            "IsScrollingTopHeaderSticky",
            typeof(bool),
            typeof(DoubleStickyHeaderListView),
            null,
            BindingMode.TwoWay,
            null,
            HandleIsTopHeaderStickyPropertyChanged
        );

        /// <summary>
        /// When true, and RemovableStickyHeader is set and not hidden, RemovableStickyHeaderHeight
        /// is reserved above the stuck tabs and the header is moved into the pinned container once
        /// the tabs stick.
        /// </summary>
        public static readonly BindableProperty IsRemovableStickyHeaderAvailableProperty = BindableProperty.Create(
            "IsRemovableStickyHeaderAvailable",
            typeof(bool),
            typeof(DoubleStickyHeaderListView),
            null,
            BindingMode.TwoWay,
            null,
            HandleIsTopHeaderStickyPropertyChanged
        );

        /// <summary>
        /// Written by ShowStickyScrollingTabsAsync (true) and ShowUnstuckScrollingTabsAsync
        /// (false); two-way, so a binding sees whether the tab overlay is currently pinned.
        /// </summary>
        public static readonly BindableProperty IsHeaderStickedProperty = BindableProperty.Create(
            "IsHeaderSticked",
            typeof(bool),
            typeof(DoubleStickyHeaderListView),
            defaultValue: false,
            BindingMode.TwoWay
        );

        /// <summary>
        /// Changes run UpdateIsTopUnstuckHeaderVisible, which toggles and fades the unstuck copy of
        /// the top sticky header.
        /// </summary>
        public static readonly BindableProperty IsTopUnstuckHeaderVisibleProperty = BindableProperty.Create(
            "IsTopUnstuckHeaderVisible",
            typeof(bool),
            typeof(DoubleStickyHeaderListView),
            null,
            BindingMode.TwoWay,
            null,
            HandleIsTopUnstuckHeaderVisiblePropertyChanged
        );

        /// <summary>
        /// When true, a click on the stuck primary tabs scrolls the list to the matching item,
        /// scrolling selects the tab of the item under the pinned header, and ScrollToTop and
        /// ScrollToSpecificPosition do nothing.
        /// </summary>
        public static readonly BindableProperty IsTabCoordinationEnabledProperty = BindableProperty.Create(
            "IsTabCoordinationEnabled",
            typeof(bool),
            typeof(DoubleStickyHeaderListView),
            defaultValue: false,
            BindingMode.TwoWay
        );

        /// <summary>
        /// Toggles the overflow refresh notice through ShowRefreshNewComponentPropertyChanged,
        /// sliding it in or fading it out.
        /// </summary>
        public static readonly BindableProperty ShowRefreshForNewComponentProperty = BindableProperty.Create(
            "ShowRefreshForNewComponent",
            typeof(bool),
            typeof(DoubleStickyHeaderListView),
            null,
            BindingMode.TwoWay,
            null,
            ShowRefreshNewComponentPropertyChanged
        );

        /// <summary>
        /// Added to the offset before each "has the scroll reached this threshold" test in
        /// ListView_ListScrolled, so an offset of 99.9 against a threshold of 100 counts as reached
        /// (99.9 + 0.2001 = 100.1001).
        /// </summary>
        private const double SCROLL_Y_BUFFER = 0.2001;

        /// <summary>
        /// Used the same way for the upward-scroll test that hides the video player and game
        /// tracker.
        /// </summary>
        private const double SCROLL_Y_HIDE_BUFFER = 0.1001;

        /// <summary>
        /// Fixed height used for the scrollable top header in offset math; ScrollToItemWithTabId
        /// also divides the pinned height by it to count rows to skip.
        /// </summary>
        private const double SCROLLING_HEADER_HEIGHT = 50;

        /// <summary>
        /// Extra points the summed item heights must exceed beyond the pinned header height before
        /// an item counts as the one just below it.
        /// </summary>
        private const int TAB_COORDINATION_VARIANCE = 20;

        /// <summary>
        /// Stuck copy of TopStickyHeader, placed in the root grid and shown only when the scroll
        /// passes _startingTopStickyScrollViewOffset.
        /// </summary>
        private View _topStuckHeader;

        private View _scrollableTopStuckHeader;

        /// <summary>
        /// Unstuck copy of TopStickyHeader, in row 2 of the header grid; its height is what the
        /// stuck grid is pushed down by when the top header is sticky.
        /// </summary>
        private View _topUnstuckHeader;

        private View _scrollableTopUnstuckHeader;

        /// <summary>
        /// Status bar plus navigation bar height, refreshed only when a hero image is set; used to
        /// draw the image up under those bars.
        /// </summary>
        private double _verticalLocationInWindow = 0;

        /// <summary>
        /// Kept so ListView_ListScrolled can put the same clip back after removing it while the
        /// hero image has scrolled out.
        /// </summary>
        private Geometry _listViewClip = null;

        /// <summary>
        /// Time of the last programmatic scroll to a tab; list scroll events within 1200 ms after
        /// it skip tab selection so the scroll does not reselect another tab.
        /// </summary>
        private DateTime _scrollToItemTimestamp;

        /// <summary>
        /// Last time the list was seen refreshing; an offset jump from negative to non-negative
        /// within 3 seconds of it is absorbed without moving anything.
        /// </summary>
        private DateTime _refreshTime;

        /// <summary>
        /// Holds _unstuckHeaderGrid and the scrollable unstuck header; sits in row 4 of the header
        /// grid and is searched for the unstuck tab strips.
        /// </summary>
        private Grid _unstuckScrollingHeaderGrid;

        private Grid _unstuckHeaderGrid;

        /// <summary>
        /// Overlay holding the stuck tab copy and its shadow; hidden until the scroll passes the
        /// sticky start, and translated down by whatever is pinned above it.
        /// </summary>
        private Grid _stuckHeaderGrid;

        /// <summary>
        /// Overlay container that RemovableStickyHeader is moved into while pinned.
        /// </summary>
        private Grid _removableStickyHeaderContainer;

        /// <summary>
        /// The list's header; its height minus the parts that pin gives
        /// _startingStickyScrollViewOffset.
        /// </summary>
        private Grid _headerGrid;

        /// <summary>
        /// Shadow under the stuck tabs; its opacity grows with distance scrolled past the sticky
        /// start.
        /// </summary>
        private GradientView _topShadow;


        /// <summary>
        /// Only the stuck primary tabs raise TabClicked to this view; SelectedTabId is set on them
        /// during tab coordination.
        /// </summary>
        private PrimaryScrollingTabs _stuckPrimaryTabs;

        private SecondaryScrollingTabs _stuckSecondaryTabs;

        private PrimaryScrollingTabs _unstuckPrimaryTabs;

        private SecondaryScrollingTabs _unstuckSecondaryTabs;

        /// <summary>
        /// Offset from the previous scroll event, exposed as ScrollY; reset to 0 on each rebuild
        /// and compared with the new offset to tell scroll direction.
        /// </summary>
        private double _lastVerticalScrollOffset;

        /// <summary>
        /// Offset at which the top of _unstuckScrollingHeaderGrid meets the lower edge of a pinned
        /// top header, less the scrolling and removable header heights when those pin too.
        /// </summary>
        private double _startingStickyScrollViewOffset;

        /// <summary>
        /// Offset at which TopMovingHeader has scrolled out, so the top sticky header should pin:
        /// HeaderOffset plus the image row plus TopMovingHeader's height.
        /// </summary>
        private double _startingTopStickyScrollViewOffset;

        /// <summary>
        /// True after a rebuild or once the scroll is back above
        /// _startingTopStickyScrollViewOffset; gates showing the top stuck header, the scrollable
        /// headers, and the translation added for pinned headers.
        /// </summary>
        private bool _hasScrollResetOnceTopSticky;

        private double _topImageRowHeight;

        private View _movingHeader;
        private FloatingVideoPlayer _videoPlayer;
        private FloatingVideoPlayer _gameTracker;
        private DataTemplate _stickyScrollView;

        private DataTemplate _topStickyHeader;
        private DataTemplate _scrollableTopStickyHeader;

        /// <summary>
        /// Last first-visible indexes seen by ListView_ListScrolled; -1 makes the next event count
        /// as a change.
        /// </summary>
        private int _firstVisibleGroupIndex = -1;
        private int _firstVisibleItemIndex = -1;

        private View _topMovingHeader;

        private View _overflowRefreshListView;

        private View _removableStickyHeader;

        private bool _isRemovableStickyHeaderHidden;

        /// <summary>
        /// Measured once, the first time the notice is added, and kept across rebuilds; used when
        /// the notice has no laid-out height yet.
        /// </summary>
        private double? _overflowRefreshListViewMeasuredHeight;

        private View _topHeroImage;

        private View _topOverlayImage;

        private ScrollPositionListView _listView;

        /// <summary>
        /// Starts true so UpdateView waits for a GameTracker; assigning null to GameTracker marks
        /// it absent, and nothing shown sets it back to true.
        /// </summary>
        private bool _hasGameTracker = true;

        /// <summary>
        /// Same rule for VideoPlayer: true until VideoPlayer is assigned null.
        /// </summary>
        private bool _hasVideoPlayer = true;

        /// <summary>
        /// Clips to bounds by default; UpdateClip turns clipping off when a hero image has to draw
        /// above the control.
        /// </summary>
        public DoubleStickyHeaderListView()
        {
            IsClippedToBounds = true;

            SizeChanged += OnSizeChanged;
        }

        public bool IsScrollToTopDisabled { get; set; }

        /// <summary>
        /// On Android the list goes to the given offset; elsewhere the value is ignored and the
        /// view scrolls to the sticky start as ScrollToTop does.
        /// </summary>
        public void ScrollToSpecificPosition(long value)
        {
            if (IsScrollToTopDisabled || IsTabCoordinationEnabled)
            {
                return;
            }

            if (Device.RuntimePlatform == Device.Android)
            {
                SetScrollPosition(() => value);
            }
            else
            {
                ScrollToTop();
            }
        }

        /// <summary>
        /// Android scrolls to the pinned header height, and only while the stuck overlay is
        /// visible; other platforms scroll to the sticky start. SetScrollPosition adds
        /// SCROLLING_HEADER_HEIGHT to either target when the scrollable header is sticky.
        /// </summary>
        public void ScrollToTop()
        {
            if (IsScrollToTopDisabled || IsTabCoordinationEnabled)
            {
                return;
            }

            if (Device.RuntimePlatform == Device.Android)
            {
                if (_stuckHeaderGrid.IsVisible)
                {
                    SetScrollPosition(GetOverallStuckHeaderHeight);
                }
            }
            else
            {
                SetScrollPosition(GetStartingStickyScrollViewOffset);
            }
        }

        public double HeaderOffset { get; set; }

        public double ContentOffset { get; set; }

        /// <summary>
        /// Changing it resizes the first header-grid row in place without a rebuild; the offset
        /// math reads it only when a hero or overlay image is set.
        /// </summary>
        public double TopImageRowHeight
        {
            get => _topImageRowHeight;
            set
            {
                _topImageRowHeight = value;
                if (_headerGrid?.RowDefinitions.AnyAndNotNull() == true)
                {
                    _headerGrid.RowDefinitions.First().Height = value;
                }
            }
        }

        /// <summary>
        /// Extra height added to the hero image below its row, so the image extends that far behind
        /// the content.
        /// </summary>
        public double TopHeroImageOverflow { get; set; }

        /// <summary>
        /// When true, the overlay image fades over half its own height instead of over HeaderOffset
        /// plus TopImageRowHeight.
        /// </summary>
        public bool TopOverlayImageEarlyFade { get; set; }

        /// <summary>
        /// Supplied by the caller rather than measured; reserved in the starting offset, the stuck
        /// translation and the pinned header height while the removable header is in play.
        /// </summary>
        public double RemovableStickyHeaderHeight { get; set; }

        /// <summary>
        /// True while RemovableStickyHeader sits in the pinned container; set by
        /// ShowRemovableStickyHeader and cleared by HideRemovableStickyHeader.
        /// </summary>
        bool IsRemovableStickyHeaderSticked { get; set; }

        /// <summary>
        /// Setters like this one call UpdateView, which does nothing until every required piece is
        /// set, so the order of assignment does not matter; each set after that rebuilds the whole
        /// layout.
        /// </summary>
        public View MovingHeader
        {
            get => _movingHeader;
            set
            {
                _movingHeader = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Assigning null marks the player absent for good, so UpdateView stops waiting for it and
        /// scroll handling skips it.
        /// </summary>
        public FloatingVideoPlayer VideoPlayer
        {
            get => _videoPlayer;
            set
            {
                if (value == null)
                {
                    _hasVideoPlayer = false;
                }

                _videoPlayer = value;

                UpdateView();
            }
        }

        public FloatingVideoPlayer GameTracker
        {
            get => _gameTracker;
            set
            {
                if (value == null)
                {
                    _hasGameTracker = false;
                }

                _gameTracker = value;

                UpdateView();
            }
        }

        public DataTemplate StickyScrollView
        {
            get => _stickyScrollView;
            set
            {
                _stickyScrollView = value;
                UpdateView();
            }
        }

        public DataTemplate TopStickyHeader
        {
            get => _topStickyHeader;
            set
            {
                _topStickyHeader = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Does not rebuild; UpdateScrollableStickyHeader adds the copies into
        /// _unstuckScrollingHeaderGrid, so it must be set after UpdateView has built the layout.
        /// </summary>
        public DataTemplate ScrollableTopStickyHeader
        {
            get => _scrollableTopStickyHeader;
            set
            {
                _scrollableTopStickyHeader = value;
                UpdateScrollableStickyHeader();
            }
        }

        /// <summary>
        /// The unstuck copy's rendered height, or 0 before it exists.
        /// </summary>
        public double TopStickyHeaderHeight => _topUnstuckHeader?.Height ?? 0;

        public View TopMovingHeader
        {
            get => _topMovingHeader;
            set
            {
                _topMovingHeader = value;
                UpdateView();
            }
        }

        /// <summary>
        /// The notice is hidden on assignment and is shown only through ShowRefreshForNewComponent.
        /// </summary>
        public View OverflowRefreshListView
        {
            get => _overflowRefreshListView;
            set
            {
                _overflowRefreshListView = value;
                if (_overflowRefreshListView != null)
                {
                    _overflowRefreshListView.IsVisible = false;
                }

                UpdateView();
            }
        }

        /// <summary>
        /// Not added by UpdateView; the view is moved between a HeightChangingContentGrid inside
        /// MovingHeader and _removableStickyHeaderContainer.
        /// </summary>
        public View RemovableStickyHeader
        {
            get => _removableStickyHeader;
            set => _removableStickyHeader = value;
        }

        /// <summary>
        /// Only true does anything: HandleIsRemovableStickyHeaderHiddenChanges returns the header
        /// to MovingHeader and recomputes offsets, while false just stores the flag.
        /// </summary>
        public bool IsRemovableStickyHeaderHidden
        {
            get => _isRemovableStickyHeaderHidden;
            set
            {
                _isRemovableStickyHeaderHidden = value;
                HandleIsRemovableStickyHeaderHiddenChanges();
            }
        }

        /// <summary>
        /// Height is -1 until the notice has been laid out; then the cached measure is scaled by
        /// 2.3 (20 gives 46), or 35 is used when nothing was measured.
        /// </summary>
        private double OverflowRefreshListViewHeight
        {
            get
            {
                if (_overflowRefreshListView.Height == -1)
                {
                    return _overflowRefreshListViewMeasuredHeight * 2.3 ?? 35;
                }

                return _overflowRefreshListView.Height;
            }
        }

        public View TopHeroImage
        {
            get => _topHeroImage;
            set
            {
                _topHeroImage = value;
                UpdateView();
            }
        }

        public View TopOverlayImage
        {
            get => _topOverlayImage;
            set
            {
                _topOverlayImage = value;
                UpdateView();
            }
        }

        public ScrollPositionListView ListView
        {
            get => _listView;
            set
            {
                _listView = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Lags the newest event while Scrolled subscribers run, because the field is updated only
        /// after the thresholds are checked.
        /// </summary>
        public double ScrollY => _lastVerticalScrollOffset;

        /// <summary>
        /// Ignored until a BindingContext exists. Runs in this order: stickiness first, which may
        /// reset the flag; then the starting offsets; then a forced translation. If removable
        /// headers are switched off while one is pinned, it is sent back on the main thread.
        /// </summary>
        private static void HandleIsTopHeaderStickyPropertyChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            if (bindable is DoubleStickyHeaderListView view)
            {
                if (view.BindingContext != null)
                {
                    view.UpdateIsTopHeaderSticky();
                    view.RecalculateStartingScrollOffset();
                    view.RecalculateStuckHeaderOffset(true);
                    if (!view.IsRemovableStickyHeaderAvailable && view.IsRemovableStickyHeaderSticked)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            view.HideRemovableStickyHeader();
                        });
                    }
                }
            }
        }

        private static void HandleIsTopUnstuckHeaderVisiblePropertyChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            if (bindable is DoubleStickyHeaderListView view)
            {
                if (view.BindingContext != null)
                {
                    view.UpdateIsTopUnstuckHeaderVisible();
                }
            }
        }

        public bool IsTopHeaderSticky
        {
            get => (bool)GetValue(IsTopHeaderStickyProperty);
            set => SetValue(IsTopHeaderStickyProperty, value);
        }

        public bool IsScrollingTopHeaderSticky
        {
            get => (bool)GetValue(IsScrollableTopHeaderStickyProperty);
            set => SetValue(IsScrollableTopHeaderStickyProperty, value);
        }

        public bool IsRemovableStickyHeaderAvailable
        {
            get => (bool)GetValue(IsRemovableStickyHeaderAvailableProperty);
            set => SetValue(IsRemovableStickyHeaderAvailableProperty, value);
        }

        public bool IsHeaderSticked
        {
            get => (bool)GetValue(IsHeaderStickedProperty);
            set => SetValue(IsHeaderStickedProperty, value);
        }

        /// <summary>
        /// IsVisible follows the property at once; the fade then runs on the main thread, after 500
        /// ms when hiding. The fade reads the property again when it runs, so the latest value
        /// wins.
        /// </summary>
        private void UpdateIsTopUnstuckHeaderVisible()
        {
            if (_topUnstuckHeader == null)
            {
                return;
            }

            _topUnstuckHeader.IsVisible = IsTopUnstuckHeaderVisible;

#pragma warning disable CS4014
            Task.Run(async () =>
            {
                if (!IsTopUnstuckHeaderVisible)
                {
                    await Task.Delay(500);
                }

                MainThread.BeginInvokeOnMainThread(() =>
                {
                    _topUnstuckHeader?.FadeTo(IsTopUnstuckHeaderVisible ? 1 : 0);
                });
            });
#pragma warning restore CS4014
        }

        public bool IsTopUnstuckHeaderVisible
        {
            get => (bool)GetValue(IsTopUnstuckHeaderVisibleProperty);
            set => SetValue(IsTopUnstuckHeaderVisibleProperty, value);
        }

        public bool IsTabCoordinationEnabled
        {
            get => (bool)GetValue(IsTabCoordinationEnabledProperty);
            set => SetValue(IsTabCoordinationEnabledProperty, value);
        }

        /// <summary>
        /// Slides the stuck overlay up by its own height over 300 ms when isSgpOn is true, or back
        /// to 0.
        /// </summary>
        public void SetIsSgpOn(bool isSgpOn)
        {
            _stuckHeaderGrid.TranslateTo(0, isSgpOn ? -_stuckHeaderGrid.Height : 0, length: 300, Easing.CubicInOut);
        }

        /// <summary>
        /// Raised from ListView_ListScrolled with the offset and its change since the last event;
        /// this view also subscribes DoubleStickyHeaderListView_Scrolled to it while waiting for a
        /// scroll back to the top.
        /// </summary>
        public event EventHandler<ScrollEventArgs> Scrolled;

        /// <summary>
        /// With a hero image the clip rectangle is stretched up by _verticalLocationInWindow so the
        /// image can draw under the system bars: a location of 80 and a height of 600 give a
        /// rectangle from y -80 with height 680.
        /// </summary>
        private void UpdateClip()
        {
            if (ListView == null)
            {
                return;
            }

            if (TopHeroImage != null)
            {
                IsClippedToBounds = false;
                ListView.IsClippedToBounds = false;
                var clipBottom = _verticalLocationInWindow;
                _listViewClip = new RectangleGeometry(new Rect(0, -clipBottom, Width, Height + clipBottom));
            }
            else
            {
                IsClippedToBounds = true;
                ListView.IsClippedToBounds = true;
                _listViewClip = null;
            }

            ListView.Clip = _listViewClip;
        }

        private void UpdateLocationInWindow()
        {
            if (TopHeroImage == null)
            {
                return;
            }

            var windowService = DependencyService.Get<Interfaces.IWindowService>();
            // Only the sum of the two bars is kept; UpdateClip and UpdateHeroImageLayout read it.
            _verticalLocationInWindow = windowService.GetStatusBarHeight() + windowService.GetNavigationBarHeight();
        }

        /// <summary>
        /// A positive offset moves the image up through a negative top margin. An overscroll
        /// (negative offset) makes it taller: location 80, HeaderOffset 0, row 200, overflow 20 and
        /// offset -30 give margin -80 and height 330. Values are compared first so layout is not
        /// requested when nothing changed.
        /// </summary>
        private void UpdateHeroImageLayout()
        {
            if (TopHeroImage == null)
            {
                return;
            }
            var verticalScrollDeltaPositive = Math.Max(0, _lastVerticalScrollOffset);

            var margin = new Thickness(0, -(_verticalLocationInWindow + verticalScrollDeltaPositive), 0, 0);
            if (!TopHeroImage.Margin.Equals(margin))
            {
                TopHeroImage.Margin = margin;
            }

            var verticalScrollDeltaNegative = Math.Max(0, -_lastVerticalScrollOffset);
            var height = _verticalLocationInWindow + HeaderOffset + TopImageRowHeight + TopHeroImageOverflow + verticalScrollDeltaNegative;
            if (!TopHeroImage.HeightRequest.Equals(height))
            {
                TopHeroImage.HeightRequest = height;
            }
        }

        /// <summary>
        /// Goes back to the unstuck state on a new context. The overlay is hidden only once
        /// StuckHeaderGrid_SizeChanged has made it opaque, so the first layout pass is left alone.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (_stuckHeaderGrid != null && _stuckHeaderGrid.Opacity != 0)
            {
                _stuckHeaderGrid.IsVisible = false;
            }

            if (MovingHeader != null)
            {
                MovingHeader.IsVisible = true;
            }
        }

        /// <summary>
        /// Removal from the parent tears everything down: handlers come off first, then children
        /// are detached, tab callbacks cleared and fields nulled, and finally the root children are
        /// cleared.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                Scrolled -= DoubleStickyHeaderListView_Scrolled;

                // Clear ListView
                if (ListView != null)
                {
                    ListView.ListScrolled -= ListView_ListScrolled;
                    ListView.Header = null;
                }

                // Clear Headers

                if (_unstuckScrollingHeaderGrid != null)
                {
                    _unstuckScrollingHeaderGrid.SizeChanged -= MovingHeader_SizeChanged;

                    foreach (var view in _unstuckScrollingHeaderGrid.Children)
                    {
                        view.Parent = null;
                    }
                }

                if (_unstuckHeaderGrid != null)
                {
                    _unstuckHeaderGrid.SizeChanged -= MovingHeader_SizeChanged;

                    foreach (var view in _unstuckHeaderGrid.Children)
                    {
                        view.Parent = null;
                    }
                }

                if (_topUnstuckHeader != null)
                {
                    _topUnstuckHeader.SizeChanged -= MovingHeader_SizeChanged;
                }

                if (_scrollableTopUnstuckHeader != null)
                {
                    _scrollableTopUnstuckHeader.SizeChanged -= MovingHeader_SizeChanged;
                }

                if (TopMovingHeader != null)
                {
                    TopMovingHeader.SizeChanged -= MovingHeader_SizeChanged;
                }

                if (_headerGrid != null)
                {
                    _headerGrid.SizeChanged -= MovingHeader_SizeChanged;
                }

                if (_stuckHeaderGrid != null)
                {
                    _stuckHeaderGrid.SizeChanged -= StuckHeaderGrid_SizeChanged;
                    foreach (var child in _stuckHeaderGrid.Children)
                    {
                        child.Parent = null;
                    }
                }

                // Clearing the ScrollToTop delegate drops the tabs' reference to this view's
                // method.
                if (_stuckSecondaryTabs != null)
                {
                    _stuckSecondaryTabs.ScrollToTop = null;
                }
                
                _stuckSecondaryTabs = null;

                if (_stuckPrimaryTabs != null)
                {
                    _stuckPrimaryTabs.ScrollToTop = null;
                    _stuckPrimaryTabs.TabClicked -= TabCoordination_ScrollingTabs_TabClicked;
                }
               
                _stuckPrimaryTabs = null;
                _unstuckPrimaryTabs = null;
                _unstuckSecondaryTabs = null;
                _removableStickyHeader = null;


                // ClearView detaches each view from its parent and nulls the field passed by ref.
                this.ClearView(ref _unstuckHeaderGrid);
                this.ClearView(ref _unstuckScrollingHeaderGrid);
                this.ClearView(ref _headerGrid);
                this.ClearView(ref _topShadow);

                this.ClearView(ref _topStuckHeader);
                this.ClearView(ref _scrollableTopStuckHeader);
                this.ClearView(ref _topUnstuckHeader);
                this.ClearView(ref _scrollableTopUnstuckHeader);
                this.ClearView(ref _movingHeader);
                this.ClearView(ref _videoPlayer);
                this.ClearView(ref _removableStickyHeaderContainer);
                this.ClearView(ref _gameTracker);
                this.ClearView(ref _topMovingHeader);

                // Clear Common Views
                this.ClearView(ref _listView);
                this.ClearView(ref _topHeroImage);
                this.ClearView(ref _topOverlayImage);
                this.ClearView(ref _overflowRefreshListView);

                foreach (var child in Children)
                {
                    if (child != null)
                    {
                        child.Parent = null;
                    }
                }

                Children.Clear();
            }
        }

        /// <summary>
        /// The order matters: UpdateClip uses the location that UpdateLocationInWindow just
        /// computed, and the hero layout uses both.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            UpdateLocationInWindow();
            UpdateClip();
            UpdateHeroImageLayout();
        }

        /// <summary>
        /// Two copies come from the template. The unstuck one goes into the scrolling header grid,
        /// the stuck one into the root, both lowered below their siblings. Both are visible but
        /// transparent; scroll handling raises them and sets their opacity to 1.
        /// </summary>
        private void UpdateScrollableStickyHeader()
        {
            if (ScrollableTopStickyHeader == null)
            {
                return;
            }

            _scrollableTopStuckHeader = ScrollableTopStickyHeader.CreateContent() as View;
            _scrollableTopUnstuckHeader = ScrollableTopStickyHeader.CreateContent() as View;

            _scrollableTopStuckHeader.IsVisible = false;
            _scrollableTopStuckHeader.VerticalOptions = LayoutOptions.Start;

            _scrollableTopUnstuckHeader.IsVisible = false;
            _scrollableTopUnstuckHeader.VerticalOptions = LayoutOptions.Start;

            _scrollableTopUnstuckHeader.SizeChanged += MovingHeader_SizeChanged;

            // Insert _scrollableTopUnstuckHeader below unstuck moving header

            _unstuckScrollingHeaderGrid.Children.Add(_scrollableTopUnstuckHeader);
            // LowerChild makes it the first child, so the unstuck header grid draws over it until
            // ShowScrollingUnstuckHeader raises it.
            _unstuckScrollingHeaderGrid.LowerChild(_scrollableTopUnstuckHeader);

            Children.Add(_scrollableTopStuckHeader);
            LowerChild(_scrollableTopStuckHeader);

            _scrollableTopStuckHeader.IsVisible = true;
            _scrollableTopUnstuckHeader.IsVisible = true;

            _scrollableTopStuckHeader.Opacity = 0;
            _scrollableTopUnstuckHeader.Opacity = 0;
        }

        /// <summary>
        /// Detaches the handlers and root children of an earlier build so a rebuild starts clean.
        /// </summary>
        private void DetachPreviousLayout()
        {
            // _headerGrid is set only by a previous UpdateView, so on the first build there is
            // nothing to detach.
            if (_headerGrid == null)
            {
                return;
            }

            ListView.ListScrolled -= ListView_ListScrolled;
            TopMovingHeader.SizeChanged -= MovingHeader_SizeChanged;
            _headerGrid.SizeChanged -= MovingHeader_SizeChanged;
            _unstuckScrollingHeaderGrid.SizeChanged -= MovingHeader_SizeChanged;
            _topUnstuckHeader.SizeChanged -= MovingHeader_SizeChanged;
            _stuckHeaderGrid.SizeChanged -= StuckHeaderGrid_SizeChanged;
            // Frees TopMovingHeader, MovingHeader and TopOverlayImage from the old header grid so
            // the new one can take them.
            _headerGrid.Children.Clear();

            // Removes the root children UpdateView adds; anything else stays, and UpdateView
            // raises it back above the new layers.
            foreach (var view in new View[] { ListView, _stuckHeaderGrid, _topStuckHeader, _removableStickyHeaderContainer, TopHeroImage, _overflowRefreshListView, VideoPlayer, GameTracker })
            {
                if (view != null)
                {
                    Children.Remove(view);
                }
            }
        }

        /// <summary>
        /// Returns until the list, both templates, MovingHeader, TopMovingHeader and any player not
        /// marked absent are set. Then it detaches the old layout, builds the stuck overlay and the
        /// header grid, adds the root layers in z-order and hooks the size and scroll handlers.
        /// </summary>
        private void UpdateView()
        {
            if (ListView == null || StickyScrollView == null || MovingHeader == null ||
                TopStickyHeader == null || TopMovingHeader == null ||

                _hasVideoPlayer && VideoPlayer == null || _hasGameTracker && GameTracker == null)
            {
                return;
            }

            DetachPreviousLayout();

            // A rebuilt list starts at the top, so the last offset is reset and the top sticky
            // flag is set.
            _lastVerticalScrollOffset = 0;

            _hasScrollResetOnceTopSticky = true;

            // The same template is used twice: the stuck copy goes into the overlay and the
            // unstuck copy scrolls inside the list header.
            var stuckScrollView = StickyScrollView.CreateContent() as Layout;
            var unstuckScrollView = StickyScrollView.CreateContent() as Layout;

            // ContentOffset is applied only under the unstuck copy.
            unstuckScrollView.Margin = new Thickness(0, 0, 0, ContentOffset);

            // Setup _removableStickyHeaderContainer

            _removableStickyHeaderContainer = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                RowSpacing = 0,
                Padding = 0,
                IsVisible = false,
            };

            // The background follows the "DYNAMIC_BG" resource, so it updates when that resource
            // changes.
            _removableStickyHeaderContainer.SetDynamicResource(BackgroundColorProperty, "DYNAMIC_BG");

            // Setup _stuckHeaderGrid

            _stuckHeaderGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                Opacity = 0,
                RowSpacing = 0,
            };

            // The 8-point row under the tab copy holds the shadow, whose opacity the scroll
            // handler drives.
            _topShadow = CreateShadowGradient();
            Grid.SetRow(_topShadow, 1);

            _stuckHeaderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            _stuckHeaderGrid.RowDefinitions.Add(new RowDefinition { Height = 8 });
            _stuckHeaderGrid.Children.Add(stuckScrollView);
            _stuckHeaderGrid.Children.Add(_topShadow);

            // Setup _unstuckScrollingHeaderGrid

            _unstuckScrollingHeaderGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
            };

            // Setup _unstuckHeaderGrid

            _unstuckHeaderGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                RowSpacing = 0,
            };

            _unstuckHeaderGrid.Children.Add(unstuckScrollView);

            // Setup main grid
            var children = new List<View>(Children);

            // Setup _headerGrid

            _headerGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                RowSpacing = 0,
                Padding = new Thickness(0, HeaderOffset, 0, 0),
            };

            if (Parent != null)
            {
                // Bound only if the view already has a parent when it is built.
                _headerGrid.SetBinding(BackgroundColorProperty, new Binding(nameof(BackgroundColor), source: Parent));
            }

            // The location must be known before the clip and the hero image layout are computed.
            UpdateLocationInWindow();
            UpdateClip();

            if (TopHeroImage != null)
            {
                TopHeroImage.VerticalOptions = LayoutOptions.Start;
                // Added before the list, so it sits beneath it and shows through the transparent
                // header rows.
                Children.Add(TopHeroImage);
                UpdateHeroImageLayout();
            }

            if (TopOverlayImage != null)
            {
                // Goes in row 0 by default, whose height is TopImageRowHeight when an image is
                // set.
                _headerGrid.Children.Add(TopOverlayImage);
            }
            var hasTopImage = TopHeroImage != null || TopOverlayImage != null;
            var height = hasTopImage ? TopImageRowHeight : 0;

            // Rows: 0 image, 1 TopMovingHeader, 2 unstuck top header, 3 MovingHeader, 4 scrolling
            // header grid; all but the first size to their content.
            _headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(height) });
            _headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            _headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            _headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            _headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            _headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // The stuck copy stays hidden until the scroll passes
            // _startingTopStickyScrollViewOffset with the top header sticky.
            _topStuckHeader = TopStickyHeader.CreateContent() as View;
            _topStuckHeader.VerticalOptions = LayoutOptions.Start;
            _topStuckHeader.IsVisible = false;

            _topUnstuckHeader = TopStickyHeader.CreateContent() as View;
            _headerGrid.Children.Add(TopMovingHeader);

            // Lets the top image show through the unstuck header and tab copy.
            if (hasTopImage)
            {
                _topUnstuckHeader.BackgroundColor = Color.Transparent;
                unstuckScrollView.BackgroundColor = Color.Transparent;
            }

            // Stuck tabs start off-screen. Only the stuck primary tabs get the click handler, and
            // the previous stuck tabs are released so a rebuild leaves one subscription.
            var primaryTabs = GetPrimaryScrollingTabsFromLayout(stuckScrollView);
            if (primaryTabs != null)
            {
                primaryTabs.IsOnScreen = false;
                primaryTabs.ScrollToTop = ScrollToTop;
                primaryTabs.TabClicked += TabCoordination_ScrollingTabs_TabClicked;

                if (_stuckPrimaryTabs != null)
                {
                    _stuckPrimaryTabs.ScrollToTop = null;
                    _stuckPrimaryTabs.TabClicked -= TabCoordination_ScrollingTabs_TabClicked;
                }

                _stuckPrimaryTabs = primaryTabs;
            }

            var secondaryTabs = GetSecondaryScrollingTabsFromLayout(stuckScrollView);
            if (secondaryTabs != null)
            {
                secondaryTabs.IsOnScreen = false;
                secondaryTabs.ScrollToTop = ScrollToTop;

                if (_stuckSecondaryTabs != null)
                {
                    _stuckSecondaryTabs.ScrollToTop = null;
                }
                
                _stuckSecondaryTabs = secondaryTabs;
            }

            // The unstuck copy must be nested before the search below, which looks for tab strips
            // under _unstuckScrollingHeaderGrid.
            _unstuckScrollingHeaderGrid.Children.Add(_unstuckHeaderGrid);

            _unstuckPrimaryTabs = GetPrimaryScrollingTabsFromLayout(_unstuckScrollingHeaderGrid);
            _unstuckSecondaryTabs = GetSecondaryScrollingTabsFromLayout(_unstuckScrollingHeaderGrid);

            // Any change in these heights recomputes the starting offsets and the translation of
            // the stuck overlay.
            _unstuckScrollingHeaderGrid.SizeChanged += MovingHeader_SizeChanged;
            _topUnstuckHeader.SizeChanged += MovingHeader_SizeChanged;
            TopMovingHeader.SizeChanged += MovingHeader_SizeChanged;

            Grid.SetRow(TopMovingHeader, 1);
            Grid.SetRow(_topUnstuckHeader, 2);
            Grid.SetRow(MovingHeader, 3);
            Grid.SetRow(_unstuckScrollingHeaderGrid, 4);

            _headerGrid.Children.Add(_topUnstuckHeader);
            _headerGrid.Children.Add(MovingHeader);
            _headerGrid.Children.Add(_unstuckScrollingHeaderGrid);

            // Root z-order, bottom to top: hero image, list, stuck overlay, top stuck header,
            // removable container, refresh notice, earlier children, then the players.
            Children.Add(ListView);

            // Putting the header grid in the list header makes it scroll with the items.
            ListView.Header = _headerGrid;
            _stuckHeaderGrid.SizeChanged += StuckHeaderGrid_SizeChanged;
            Children.Add(_stuckHeaderGrid);
            Children.Add(_topStuckHeader);
            Children.Add(_removableStickyHeaderContainer);

            if (_overflowRefreshListView != null)
            {
                _overflowRefreshListView.VerticalOptions = LayoutOptions.Start;
                _overflowRefreshListView.Opacity = 0;
                Children.Add(_overflowRefreshListView);
                // Measured once with unbounded size; OverflowRefreshListViewHeight uses it until
                // the notice has a real height.
                if (!_overflowRefreshListViewMeasuredHeight.HasValue)
                {
                    var measure = _overflowRefreshListView.Measure(double.PositiveInfinity, double.PositiveInfinity, MeasureFlags.IncludeMargins);
                    _overflowRefreshListViewMeasuredHeight = measure.Request.Height;
                }
            }

            //Added the clonned version of child to be visible namely refresh indicator
            foreach (var child in children)
            {
                // RaiseChild moves each earlier child above the layers just added.
                RaiseChild(child);
            }

            // Players are added hidden at the top of the z-order; scroll handling shows and hides
            // them.
            if (_hasVideoPlayer)
            {
                VideoPlayer.IsVisible = false;
                Children.Add(VideoPlayer);
            }

            if (_hasGameTracker)
            {
                GameTracker.IsVisible = false;
                Children.Add(GameTracker);
            }

            // These handlers are attached last, once every view they read is in place.
            _headerGrid.SizeChanged += MovingHeader_SizeChanged;
            ListView.ListScrolled += ListView_ListScrolled;
        }

        /// <summary>
        /// Returns the layout itself when it is of type T, otherwise its first child of type T
        /// found by TryGetChildren, or null for a null layout or no match.
        /// </summary>
        private T GetScrollingTabsFromLayout<T>(View layout) where T : ScrollingTabs
        {
            if (layout is T scrollingTabs)
            {
                return scrollingTabs;
            }

            return layout?.TryGetChildren<T>(out var children) == true ? children.FirstOrDefault() : null;
        }
        
        private PrimaryScrollingTabs GetPrimaryScrollingTabsFromLayout(View layout)
        {
            return GetScrollingTabsFromLayout<PrimaryScrollingTabs>(layout);
        }
        
        private SecondaryScrollingTabs GetSecondaryScrollingTabsFromLayout(View layout)
        {
            return GetScrollingTabsFromLayout<SecondaryScrollingTabs>(layout);
        }

        /// <summary>
        /// With any sticky mode on and the scroll at or above the top sticky offset, it sets the
        /// flag and pushes the overlay down by the unstuck top header, plus SCROLLING_HEADER_HEIGHT
        /// if that header is sticky. Further down, it clears the flag and waits for
        /// DoubleStickyHeaderListView_Scrolled to do this once the user scrolls back up.
        /// </summary>
        private void UpdateIsTopHeaderSticky()
        {
            if (IsTopHeaderSticky || IsScrollingTopHeaderSticky || IsRemovableStickyHeaderAvailable)
            {
                if (_lastVerticalScrollOffset <= _startingTopStickyScrollViewOffset && _stuckHeaderGrid != null)
                {
                    _hasScrollResetOnceTopSticky = true;
                    _stuckHeaderGrid.TranslationY = GetHeight(_topUnstuckHeader);
                    if (IsScrollingTopHeaderSticky)
                    {
                        _stuckHeaderGrid.TranslationY += SCROLLING_HEADER_HEIGHT;
                    }
                }
                else
                {
                    _hasScrollResetOnceTopSticky = false;
                    Scrolled += DoubleStickyHeaderListView_Scrolled;
                }
            }
            else if (_stuckHeaderGrid != null)
            {
                Scrolled -= DoubleStickyHeaderListView_Scrolled;
                _hasScrollResetOnceTopSticky = false;
                _stuckHeaderGrid.TranslationY = 0;
            }

            // Switching the scrollable header off hides both of its copies at once.
            if (!IsScrollingTopHeaderSticky)
            {
                HideScrollingHeader();
            }

            SetVideoPlayerMargins();
        }

        /// <summary>
        /// Each player is placed 16 points in from the sides and 16 below what is pinned above it:
        /// a 44-point sticky top header and a 120-point scrolling grid give a top margin of 180.
        /// The bottom margin is kept.
        /// </summary>
        private void SetVideoPlayerMargins()
        {
            var stickyTop = IsTopHeaderSticky ? GetHeight(_topUnstuckHeader) : 0;
            var videoPlayer = VideoPlayer;
            if (videoPlayer != null)
            {
                videoPlayer.Margin = new Thickness(16, stickyTop + GetHeight(_unstuckScrollingHeaderGrid) + 16, 16, videoPlayer.Margin.Bottom);
            }
            var gameTracker = GameTracker;
            if (gameTracker != null)
            {
                gameTracker.Margin = new Thickness(16, stickyTop + GetHeight(_unstuckScrollingHeaderGrid) + 16, 16, gameTracker.Margin.Bottom);
            }
        }

        /// <summary>
        /// One-shot: once the scroll is back at or above the top sticky offset, it sets the flag,
        /// applies the top header translation unless a removable header is in play, and
        /// unsubscribes.
        /// </summary>
        private void DoubleStickyHeaderListView_Scrolled(object sender, ScrollEventArgs e)
        {
            if (_lastVerticalScrollOffset <= _startingTopStickyScrollViewOffset && _stuckHeaderGrid != null)
            {
                _hasScrollResetOnceTopSticky = true;
                if (!IsRemovableStickyHeaderAvailable || RemovableStickyHeader == null || IsRemovableStickyHeaderHidden)
                {
                    _stuckHeaderGrid.TranslationY = GetHeight(_topUnstuckHeader);
                }

                Scrolled -= DoubleStickyHeaderListView_Scrolled;
            }
        }

        /// <summary>
        /// Runs for the first size only, then removes itself, leaving the overlay hidden but opaque
        /// so later shows need only IsVisible.
        /// </summary>
        private void StuckHeaderGrid_SizeChanged(object sender, EventArgs e)
        {
            _stuckHeaderGrid.IsVisible = false;
            _stuckHeaderGrid.Opacity = 1;
            _stuckHeaderGrid.SizeChanged -= StuckHeaderGrid_SizeChanged;
        }

        /// <summary>
        /// Does nothing unless coordination is on. It re-enables the stuck primary tabs, which
        /// DisableTabs may have switched off, and resets the item index so the next scroll event
        /// re-evaluates.
        /// </summary>
        private void TabCoordination_ScrollingTabs_TabClicked(object sender, string e)
        {
            if (!IsTabCoordinationEnabled)
            {
                return;
            }

            if (_stuckPrimaryTabs != null)
            {
                _stuckPrimaryTabs.IsEnabled = true;
            }

            _firstVisibleItemIndex = -1;
            ScrollToItemWithTabId(e);
        }

        /// <summary>
        /// Finds the first item whose TabId matches and scrolls an earlier item to the top, so the
        /// match lands below the pinned header. It skips as many rows as the pinned height holds
        /// SCROLLING_HEADER_HEIGHT, truncated. A missing tab or an index of 1 or less scrolls to
        /// the sticky start instead, and any exception is swallowed.
        /// </summary>
        private void ScrollToItemWithTabId(string tabId)
        {
            // Set before scrolling so ListView_ListScrolled ignores tab selection for the next
            // 1200 ms.
            _scrollToItemTimestamp = DateTime.Now;

            _firstVisibleGroupIndex = -1;
            _firstVisibleItemIndex = -1;

            try
            {
                var itemsSource = (IList)ListView.ItemsSource;
                var tabPropertyHolder = itemsSource.OfType<ITabCoordinatedListMember>().FirstOrDefault(x => x.TabId == tabId);
                var extractitemIndex = itemsSource.IndexOf(tabPropertyHolder);

                if (extractitemIndex > 1)
                {
                    // A pinned height of 130 gives 2, so for ungrouped index 5 the item at index 3
                    // is scrolled to Start. A height under 50 gives 0, which scrolls the item just
                    // before the match.
                    var offSetweight = (int)(GetOverallStuckHeaderHeight() / SCROLLING_HEADER_HEIGHT);
                    var skipWeightCounter = 0;
                    var animate = true;
                    var visibileInCenter = true;

                    // Android scrolls without animation and counts each element after testing it,
                    // so with a weight of 2 it lands one grouped element further back than other
                    // platforms.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        animate = false;
                        visibileInCenter = false;
                    }

                    for (var i = extractitemIndex - 1; i >= 0; i--)
                    {
                        var item = itemsSource[i];
                        if (ListView.IsGroupingEnabled)
                        {
                            // With grouping on, each source entry is a group whose elements are
                            // counted from last to first.
                            var groupColl = (IList)item;

                            for (var j = groupColl.Count - 1; j >= 0; j--)
                            {
                                var element = groupColl[j];

                                if (visibileInCenter)
                                {
                                    skipWeightCounter++;
                                }

                                if (skipWeightCounter >= offSetweight)
                                {
                                    ListView.ScrollTo(element, groupColl, ScrollToPosition.Start, animate);
                                    return;
                                }

                                if (!visibileInCenter)
                                {
                                    skipWeightCounter++;
                                }
                            }
                        }
                        else
                        {
                            skipWeightCounter++;

                            if (skipWeightCounter >= offSetweight)
                            {
                                ListView.ScrollTo(item, ScrollToPosition.Start, animate);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        if (_stuckHeaderGrid.IsVisible)
                        {
                            SetScrollPosition(GetOverallStuckHeaderHeight);
                        }
                    }
                    else
                    {
                        SetScrollPosition(GetStartingStickyScrollViewOffset);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The delegate is called only now, so the offset reflects current heights; the list gets
        /// it plus SCROLLING_HEADER_HEIGHT when the scrollable header is sticky.
        /// </summary>
        private void SetScrollPosition(Func<double> getScrollOffset)
        {
            var scrollY = getScrollOffset.Invoke();

            if (IsScrollingTopHeaderSticky)
            {
                scrollY += SCROLLING_HEADER_HEIGHT;
            }

            ListView?.SetScrollPosition(scrollY);
        }

        /// <summary>
        /// Adds item heights from the first visible item until they exceed the pinned height plus
        /// TAB_COORDINATION_VARIANCE, then selects the tab of that item. With a pinned height of
        /// 100 and 40-point items, the totals are 40, 80, 120 and 160, so the fourth item wins.
        /// Negative indexes and exceptions end it quietly.
        /// </summary>
        private void UpdateSelectedTabOnScroll(int firstGroupIndex, int firstItemIndex)
        {
            try
            {
                var estimatedOutOfSightItemsHeight = GetOverallStuckHeaderHeight();

                var itemSource = (IList)ListView.ItemsSource;
                double runningHeight = 0;

                if (ListView.IsGroupingEnabled)
                {
                    if (firstGroupIndex < 0)
                    {
                        return;
                    }

                    for (var j = firstGroupIndex; j < itemSource.Count; j++)
                    {
                        IList groupedItemSource = (IList)itemSource[j];

                        // A group header's height counts only when the walk starts at the group's
                        // first item; later groups start at item 0.
                        if (firstItemIndex == 0)
                        {
                            runningHeight += ListView.GetItemHeight(groupedItemSource, j);
                        }

                        for (var k = firstItemIndex; k < groupedItemSource.Count; k++)
                        {
                            var item = groupedItemSource[k];
                            runningHeight += ListView.GetItemHeight(item, k, j);

                            if (runningHeight > estimatedOutOfSightItemsHeight + TAB_COORDINATION_VARIANCE)
                            {
                                // In grouped mode it is the group, not the element, that carries
                                // the TabId.
                                if (groupedItemSource is ITabCoordinatedListMember tabHolder)
                                {
                                    if (_stuckPrimaryTabs != null)
                                    {
                                        _stuckPrimaryTabs.SelectedTabId = tabHolder.TabId;
                                    }
                                }

                                return;
                            }
                        }

                        firstItemIndex = 0;
                    }
                }
                else
                {
                    if (firstItemIndex < 0)
                    {
                        return;
                    }

                    for (var j = firstItemIndex; j < itemSource.Count; j++)
                    {
                        var item = itemSource[j];
                        runningHeight += ListView.GetItemHeight(item, j);

                        if (runningHeight > estimatedOutOfSightItemsHeight + TAB_COORDINATION_VARIANCE)
                        {
                            if (item is ITabCoordinatedListMember tabHolder)
                            {
                                if (_stuckPrimaryTabs != null)
                                {
                                    _stuckPrimaryTabs.SelectedTabId = tabHolder.TabId;
                                }
                            }

                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles each list scroll. It updates coordinated tabs, drops unchanged or refresh-bounce
        /// offsets, then raises Scrolled. Next it toggles the top and scrollable stuck headers,
        /// shows or hides the players, fades the images and switches between the stuck and unstuck
        /// tabs. Finally it moves the refresh notice; any exception is swallowed.
        /// </summary>
        private void ListView_ListScrolled(object sender, ListViewScrolledEventArgs e)
        {
            try
            {
                if (IsTabCoordinationEnabled)
                {
                    // Tabs are re-evaluated only when the first visible position changes and at
                    // least 1200 ms have passed since a tab click scrolled the list.
                    if (_firstVisibleGroupIndex != e.FirstVisibleGroupIndex || _firstVisibleItemIndex != e.FirstVisibleItemIndex)
                    {
                        if (DateTime.Now.Subtract(_scrollToItemTimestamp).TotalMilliseconds > 1200)
                        {
                            _firstVisibleGroupIndex = e.FirstVisibleGroupIndex;
                            _firstVisibleItemIndex = e.FirstVisibleItemIndex;

                            UpdateSelectedTabOnScroll(_firstVisibleGroupIndex, _firstVisibleItemIndex);
                        }
                    }
                }

                var scrollY = e.VerticalOffset;

                if (ListView?.IsRefreshing == true)
                {
                    _refreshTime = DateTime.Now;
                }

                if ((Equals(scrollY, -1d) && Equals(_lastVerticalScrollOffset, 0d)) || Equals(scrollY, _lastVerticalScrollOffset))
                {
                    return; // prevent awkward scroll position when tapping on UI toggles when scrolling bit
                }

                // Time difference is to prevent getting force scroll back to linear offset when scrolling down to refresh fast
                // 3 seconds is enough as a difference to work as expected since UI toggles are instant
                if (_refreshTime.AddSeconds(3) > DateTime.Now && scrollY >= 0 && _lastVerticalScrollOffset < 0)
                {
                    _lastVerticalScrollOffset = scrollY;
                    return;
                }

                // Raised before _lastVerticalScrollOffset is updated, so the delta is against the
                // previous event and subscribers still read the old offset.
                Scrolled?.Invoke(this, new ScrollEventArgs { VerticalDelta = scrollY - _lastVerticalScrollOffset, VerticalOffset = scrollY });

                // The stuck top header appears past the top sticky offset only while the top
                // header is sticky and the flag is set; above that offset it is hidden whatever
                // the flags say.
                if (scrollY + SCROLL_Y_BUFFER >= _startingTopStickyScrollViewOffset)
                {
                    if (IsTopHeaderSticky && _hasScrollResetOnceTopSticky && !_topStuckHeader.IsVisible)
                    {
                        _topStuckHeader.IsVisible = true;
                    }
                }
                else if (_topStuckHeader.IsVisible)
                {
                    _topStuckHeader.IsVisible = false;
                }

                if (IsScrollingTopHeaderSticky)
                {
                    // The scrollable stuck header pins SCROLLING_HEADER_HEIGHT past the sticky
                    // start; its visibility flag is updated inside the posted action.
                    if (scrollY + SCROLL_Y_BUFFER >= GetStartingStickyScrollViewOffset() + SCROLLING_HEADER_HEIGHT)
                    {
                        if (_hasScrollResetOnceTopSticky && !_hasScrollableStuckHeaderVisible)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                _scrollableTopStuckHeader.Opacity = 1;
                                RaiseChild(_scrollableTopStuckHeader);
                                _hasScrollableStuckHeaderVisible = true;
                            });
                        }
                    }
                    else
                    {
                        if (_hasScrollableStuckHeaderVisible)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                _scrollableTopStuckHeader.Opacity = 0;
                                LowerChild(_scrollableTopStuckHeader);
                                _hasScrollableStuckHeaderVisible = false;
                            });
                        }
                    }
                }

                // While no removable header is showing, the video player appears when scrolling
                // down within its own height of the sticky start.
                if (_hasVideoPlayer)
                {
                    if (RemovableStickyHeader == null || IsRemovableStickyHeaderHidden)
                    {
                        if (!VideoPlayer.IsVisible && _lastVerticalScrollOffset < scrollY &&
                            scrollY >= GetStartingStickyScrollViewOffset() - VideoPlayer.Height)
                        {
                            VideoPlayer.ShowVideoPlayer();
                        }
                    }
                }

                // The game tracker follows the same rule 8 points earlier, and never while the
                // scrollable header is sticky.
                if (!IsScrollingTopHeaderSticky && _hasGameTracker && !GameTracker.IsVisible && _lastVerticalScrollOffset < scrollY &&
                    scrollY >= GetStartingStickyScrollViewOffset() - GameTracker.Height - 8)
                {
                    GameTracker.ShowVideoPlayer();
                }


                // Both hide when the scroll moves up by more than the hide buffer and ends above
                // the sticky start.
                if (_lastVerticalScrollOffset > scrollY + SCROLL_Y_HIDE_BUFFER && scrollY + SCROLL_Y_HIDE_BUFFER < GetStartingStickyScrollViewOffset())
                {
                    if (_hasVideoPlayer)
                    {
                        if (RemovableStickyHeader == null || IsRemovableStickyHeaderHidden)
                        {
                            VideoPlayer.HideVideoPlayer();
                        }
                    }

                    if (!IsScrollingTopHeaderSticky && _hasGameTracker)
                    {
                        GameTracker.HideVideoPlayer();
                    }
                }

                // Stored only after the direction tests above, which need the previous value.
                _lastVerticalScrollOffset = scrollY;

                // The hero image keeps full opacity until half of HeaderOffset plus
                // TopImageRowHeight, then fades linearly: a sum of 200 and offset 150 give 1 -
                // 50/100 = 0.5. Past the sum, the list is clipped normally and the image hidden.
                if (TopHeroImage != null)
                {
                    UpdateHeroImageLayout();

                    var offsetSum = HeaderOffset + TopImageRowHeight;
                    if (scrollY > offsetSum)
                    {
                        ListView.IsClippedToBounds = true;
                        ListView.Clip = null;
                        TopHeroImage.Opacity = 0;
                    }
                    else
                    {
                        ListView.IsClippedToBounds = false;
                        if (ListView.Clip != _listViewClip)
                        {
                            ListView.Clip = _listViewClip;
                        }
                        var offsetHalf = offsetSum / 2;
                        if (scrollY < offsetHalf)
                        {
                            TopHeroImage.Opacity = 1;
                        }
                        else
                        {
                            TopHeroImage.Opacity = Math.Max(1 - (scrollY - offsetHalf) / (offsetSum - offsetHalf), 0);
                        }
                    }
                }

                // Same fade for the overlay image. With early fade a 160-point image gives a sum
                // of 80, so at offset 60 the opacity is 1 - 20/40 = 0.5.
                if (TopOverlayImage != null)
                {
                    double offsetSum;
                    if (TopOverlayImageEarlyFade)
                    {
                        offsetSum = GetHeight(TopOverlayImage) / 2;
                    }
                    else
                    {
                        offsetSum = HeaderOffset + TopImageRowHeight;
                    }

                    var offsetHalf = offsetSum / 2;
                    if (scrollY < offsetHalf)
                    {
                        TopOverlayImage.Opacity = 1;
                    }
                    else
                    {
                        TopOverlayImage.Opacity = Math.Max(1 - (scrollY - offsetHalf) / (offsetSum - offsetHalf), 0);
                    }
                }

                if (scrollY + SCROLL_Y_BUFFER >= GetStartingStickyScrollViewOffset())
                {
                    // Shadow opacity rises 0.1 per point past the sticky start and reaches 1 ten
                    // points in; offsets still inside the buffer give 0.
                    _topShadow.Opacity = Math.Max(scrollY - GetStartingStickyScrollViewOffset(), 0) / 10;
                    if (_stuckHeaderGrid.IsVisible)
                    {
                        // Real sticky scroll  

                        return;
                    }

                    // Indicators are corrected before the overlay appears. The switch runs on the
                    // main thread: pin the removable header, copy the tab scroll positions, show
                    // the overlay, then show the scrollable unstuck header.
                    _stuckPrimaryTabs?.CorrectIndicatorViewPosition();
                    _stuckSecondaryTabs?.CorrectIndicatorViewPosition();

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        ShowRemovableStickyHeader();
                        await ShowStickyScrollingTabsAsync();
                        ShowScrollingUnstuckHeader();
                    });
                }
                else if (_stuckHeaderGrid.IsVisible)
                {
                    // Real sticky scroll  
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if(IsScrollingTopHeaderSticky)
                        {
                            HideScrollingHeader();
                        }

                        if (IsRemovableStickyHeaderSticked && !IsRemovableStickyHeaderHidden)
                        {
                            HideRemovableStickyHeader();
                        }

                        await ShowUnstuckScrollingTabsAsync();
                    });
                }

                MoveOverflowRefreshListView(scrollY);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing without a scrollable header template. It sets both copies to transparent,
        /// lowers them beneath their siblings and clears both flags, so the next threshold crossing
        /// shows them again.
        /// </summary>
        private void HideScrollingHeader()
        {
            if (ScrollableTopStickyHeader != null)
            {
                if (_scrollableTopUnstuckHeader != null)
                {
                    _scrollableTopUnstuckHeader.Opacity = 0;
                    _unstuckScrollingHeaderGrid.LowerChild(_scrollableTopUnstuckHeader);
                }

                if (_scrollableTopStuckHeader != null)
                {
                    _scrollableTopStuckHeader.Opacity = 0;
                    LowerChild(_scrollableTopStuckHeader);
                }

                _hasScrollableStuckHeaderVisible = false;
                _hasScrollableUnstuckHeaderVisible = false;
            }
        }

        /// <summary>
        /// Shows the unstuck scrollable copy once per pin; it needs the mode on, a template and the
        /// top sticky flag set.
        /// </summary>
        private void ShowScrollingUnstuckHeader()
        {
            if (IsScrollingTopHeaderSticky && ScrollableTopStickyHeader != null && _hasScrollResetOnceTopSticky &&
                !_hasScrollableUnstuckHeaderVisible)
            {
                _scrollableTopUnstuckHeader.Opacity = 1;
                _unstuckScrollingHeaderGrid.RaiseChild(_scrollableTopUnstuckHeader);
                _hasScrollableUnstuckHeaderVisible = true;
            }
        }

        private bool _hasScrollableUnstuckHeaderVisible;

        private bool _hasScrollableStuckHeaderVisible;

        /// <summary>
        /// Runs on the main thread and acts only when hidden is true. The remaining height is
        /// RemovableStickyHeaderHeight less the scroll past TopMovingHeader and the top header: 60
        /// - (300 - 200 - 50) = 10, which is above 0, so the unstuck tabs return; otherwise the
        /// overlay translation drops to 0.
        /// </summary>
        private void HandleIsRemovableStickyHeaderHiddenChanges()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (IsRemovableStickyHeaderHidden)
                {
                    HideRemovableStickyHeader();

                    var restantRemovableStickyHeaderHeight = RemovableStickyHeaderHeight -
                                                             (_lastVerticalScrollOffset - GetHeight(TopMovingHeader) -
                                                              GetHeight(_topUnstuckHeader));
                    if (restantRemovableStickyHeaderHeight > 0)
                    {
                        await ShowUnstuckScrollingTabsAsync();
                    }
                    else
                    {
                        _stuckHeaderGrid.TranslationY = 0;
                    }

                    // Offsets are recomputed after the header is gone, so its height is no longer
                    // reserved, and the notice is moved to match.
                    RecalculateStartingScrollOffset();
                    RecalculateStuckHeaderOffset(true);
                    MoveOverflowRefreshListView(_lastVerticalScrollOffset);
                }
            });
        }

        /// <summary>
        /// Moves the header back into the first HeightChangingContentGrid inside MovingHeader; with
        /// no such container or no header, nothing changes and the flag stays set.
        /// </summary>
        private void HideRemovableStickyHeader()
        {
            var container = MovingHeader.GetChildren<HeightChangingContentGrid>().FirstOrDefault();
            if (container != null && RemovableStickyHeader != null)
            {
                container.Children.Add(RemovableStickyHeader);
                _removableStickyHeaderContainer.IsVisible = false;
                IsRemovableStickyHeaderSticked = false;
            }
        }

        /// <summary>
        /// Pins the header only when available, set and not hidden. A forced recompute first makes
        /// sure the overlay's translation leaves room for it.
        /// </summary>
        private void ShowRemovableStickyHeader()
        {
            if (IsRemovableStickyHeaderAvailable && RemovableStickyHeader != null && !IsRemovableStickyHeaderHidden)
            {
                if (_stuckHeaderGrid.TranslationY < RemovableStickyHeaderHeight)
                {
                    RecalculateStuckHeaderOffset(true);
                }

                _removableStickyHeaderContainer.Children.Add(RemovableStickyHeader);
                _removableStickyHeaderContainer.IsVisible = true;
                IsRemovableStickyHeaderSticked = true;
            }
        }

        /// <summary>
        /// Keeps the notice below whichever is lower on screen: the bottom of the scrolling header
        /// or the pinned overlay. With a shadow of 8, a header of 400 and an offset of 100, the
        /// header bottom is at 308; the pinned stack of 48 tabs and 8 shadow gives 56, so 308 wins.
        /// The result never goes below 0.
        /// </summary>
        private void MoveOverflowRefreshListView(double scrollY)
        {
            if (_overflowRefreshListView == null)
            {
                return;
            }

            var headersHeight = _topShadow.Height + _headerGrid.Height - scrollY;
            var stickyHeaderHeight =
                (_stuckPrimaryTabs?.IsVisible == true ? _stuckPrimaryTabs.Height : 0) +
                (_stuckSecondaryTabs?.IsVisible == true ? _stuckSecondaryTabs.Height : 0) +
                _topStuckHeader.Height + _topShadow.Height;
            if (IsScrollingTopHeaderSticky)
            {
                stickyHeaderHeight = stickyHeaderHeight - 66;
            }
            
            var translationY = Math.Max(headersHeight, stickyHeaderHeight);

            if (translationY < 0)
            {
                translationY = 0;
            }

            _overflowRefreshListView.TranslationY = translationY;
        }

        /// <summary>
        /// Returns the first ScrollView inside the tab strip, or null when there are no tabs or
        /// none is found.
        /// </summary>
        private ScrollView GetScrollViewForTabs(ScrollingTabs scrollingTabs)
        {
            if (scrollingTabs == null)
            {
                return null;
            }

            var scrollViews = scrollingTabs.GetChildren<ScrollView>();
            if (scrollViews == null)
            {
                return null;
            }

            return scrollViews.FirstOrDefault();
        }

        /// <summary>
        /// Copies the unstuck tabs' horizontal scroll to the stuck tabs, unanimated, before the
        /// overlay appears, so the strip does not jump. It expects the unstuck copy to have the
        /// matching strip whenever the stuck copy does. It then marks the header as stuck and turns
        /// the on-screen state over to the stuck tabs.
        /// </summary>
        private async Task ShowStickyScrollingTabsAsync()
        {
            var unstuckScrollView = GetScrollViewForTabs(_unstuckPrimaryTabs);
            var stuckScrollView = GetScrollViewForTabs(_stuckPrimaryTabs);

            var unstuckSecondaryScrollView = GetScrollViewForTabs(_unstuckSecondaryTabs);
            var stuckSecondaryScrollView = GetScrollViewForTabs(_stuckSecondaryTabs);

            if (stuckScrollView != null && !ScrollingTabs.AboutEqual(stuckScrollView.ScrollX, unstuckScrollView.ScrollX))
            {
                await stuckScrollView.ScrollToAsync(unstuckScrollView.ScrollX, 0, false);
            }

            if (stuckSecondaryScrollView != null && !ScrollingTabs.AboutEqual(stuckSecondaryScrollView.ScrollX, unstuckSecondaryScrollView.ScrollX))
            {
                await stuckSecondaryScrollView.ScrollToAsync(unstuckSecondaryScrollView.ScrollX, 0, false);
            }

            IsHeaderSticked = true;
            
            SetIsEnabledForScrollingTabs(_stuckHeaderGrid, true);
            _stuckHeaderGrid.IsVisible = true;
            SetIsEnabledForScrollingTabs(_unstuckHeaderGrid, false);

        }

        /// <summary>
        /// The reverse of ShowStickyScrollingTabsAsync: the unstuck tabs take the stuck tabs'
        /// scroll position, become the on-screen ones, and the overlay is hidden.
        /// </summary>
        private async Task ShowUnstuckScrollingTabsAsync()
        {
            var unstuckScrollView = GetScrollViewForTabs(_unstuckPrimaryTabs);
            var stuckScrollView = GetScrollViewForTabs(_stuckPrimaryTabs);

            var unstuckSecondaryScrollView = GetScrollViewForTabs(_unstuckSecondaryTabs);
            var stuckSecondaryScrollView = GetScrollViewForTabs(_stuckSecondaryTabs);

            if (stuckScrollView != null && !ScrollingTabs.AboutEqual(stuckScrollView.ScrollX, unstuckScrollView.ScrollX))
            {
                await unstuckScrollView.ScrollToAsync(stuckScrollView.ScrollX, 0, false);
            }

            if (stuckSecondaryScrollView != null && !ScrollingTabs.AboutEqual(stuckSecondaryScrollView.ScrollX, unstuckSecondaryScrollView.ScrollX))
            {
                await unstuckSecondaryScrollView.ScrollToAsync(stuckSecondaryScrollView.ScrollX, 0, false);
            }

            IsHeaderSticked = false;

            SetIsEnabledForScrollingTabs(_unstuckHeaderGrid, true);
            _stuckHeaderGrid.IsVisible = false;
            SetIsEnabledForScrollingTabs(_stuckHeaderGrid, false);
        }

        /// <summary>
        /// Sets IsOnScreen, not IsEnabled, on the first primary and secondary strip under the given
        /// view.
        /// </summary>
        private void SetIsEnabledForScrollingTabs(View header, bool isEnabled)
        {
            var primaryTabs = GetPrimaryScrollingTabsFromLayout(header);
            if (primaryTabs != null)
            {
                primaryTabs.IsOnScreen = isEnabled;
            }
            var secondaryTabs = GetSecondaryScrollingTabsFromLayout(header);
            if (secondaryTabs != null)
            {
                secondaryTabs.IsOnScreen = isEnabled;
            }
        }

        /// <summary>
        /// Height the pinned stack covers: the top stuck header plus the stuck overlay, less the
        /// removable header height while that is in play, for example 44 + 104 - 0 = 148. GetHeight
        /// gives 0 for a hidden view, so the fallback below also covers a hidden top stuck header.
        /// </summary>
        private double GetOverallStuckHeaderHeight()
        {
            var topStuckHeaderHeight = GetHeight(_topStuckHeader);

            // Workaround because (in JournalsView) the height of _topStickyHeader is not known before this method is triggered for the first time
            if (topStuckHeaderHeight <= 0)
            {
                if (_topStuckHeader is HeightChangingContentGrid tst)
                {
                    topStuckHeaderHeight = tst.ContentHeightRequest > 0
                        ? tst.ContentHeightRequest
                        : 0;
                }
            }

            var removableStickyHeaderHeight = IsRemovableStickyHeaderAvailable &&
                                              RemovableStickyHeader != null && !IsRemovableStickyHeaderHidden
                ? RemovableStickyHeaderHeight
                : 0;

            return topStuckHeaderHeight + GetHeight(_stuckHeaderGrid) -
                   removableStickyHeaderHeight;
        }

        /// <summary>
        /// _startingStickyScrollViewOffset excludes the top header, so its height is added back
        /// unless the top header is pinned: with a start of 300 and a header of 50, it gives 350
        /// unpinned and 300 pinned.
        /// </summary>
        private double GetStartingStickyScrollViewOffset()
        {
            var topStickyHeaderHeight = IsTopHeaderSticky && _hasScrollResetOnceTopSticky ? 0 : GetHeight(_topUnstuckHeader);
            return _startingStickyScrollViewOffset + topStickyHeaderHeight;
        }

        /// <summary>
        /// Waits until the header grid has a height and each watched view is laid out or hidden. It
        /// then repeats RecalculateStartingScrollOffset with player margins, translation and notice
        /// position: a 500-point header, 50-point top header and 120-point scrolling grid give 330,
        /// then 280 with the scrollable header sticky and 220 with a 60-point removable header.
        /// </summary>
        private void MovingHeader_SizeChanged(object sender, EventArgs e)
        {
            if (_headerGrid.Height <= 0 || !IsSetOrInvisible(TopMovingHeader) || !IsSetOrInvisible(_topUnstuckHeader) || !IsSetOrInvisible(_unstuckScrollingHeaderGrid))
            {
                return;
            }

            SetVideoPlayerMargins();

            var topImageRowHeight = TopHeroImage != null || TopOverlayImage != null ? TopImageRowHeight : 0;
            _startingStickyScrollViewOffset = GetHeight(_headerGrid) - GetHeight(_topUnstuckHeader) - GetHeight(_unstuckScrollingHeaderGrid);
            if (IsScrollingTopHeaderSticky)
            {
                _startingStickyScrollViewOffset -= SCROLLING_HEADER_HEIGHT;
            }

            if (IsRemovableStickyHeaderAvailable && RemovableStickyHeader != null && !IsRemovableStickyHeaderHidden)
            {
                _startingStickyScrollViewOffset -= RemovableStickyHeaderHeight;
            }

            _startingTopStickyScrollViewOffset = HeaderOffset + topImageRowHeight + GetHeight(TopMovingHeader);
            RecalculateStuckHeaderOffset();
            MoveOverflowRefreshListView(_lastVerticalScrollOffset);
        }

        /// <summary>
        /// Pushes the overlay down by everything pinned above it: top header, scrollable header and
        /// removable header, for example 50 + 50 + 60 = 160. Each part counts only when its mode is
        /// on and the flag is set, or forceUpdate is passed; with no overlay it logs a warning and
        /// returns.
        /// </summary>
        private void RecalculateStuckHeaderOffset(bool forceUpdate = false)
        {
            if (_stuckHeaderGrid == null)
            {
                LogManager.GetLogger(GetType().Name)
                    .Warning($"Attempting to update uninitialized view: {nameof(_stuckHeaderGrid)}");
                return;
            }

            var topStickyHeaderHeight = IsTopHeaderSticky && (_hasScrollResetOnceTopSticky || forceUpdate) ? GetHeight(_topUnstuckHeader) : 0;
            var scrollableStickyHeaderHeight = IsScrollingTopHeaderSticky && (_hasScrollResetOnceTopSticky || forceUpdate) ? GetHeight(_scrollableTopUnstuckHeader) : 0;
            double removableStickyHeaderHeight = IsRemovableStickyHeaderAvailable &&
                                                 RemovableStickyHeader != null &&
                                                 !IsRemovableStickyHeaderHidden &&
                                                 (_hasScrollResetOnceTopSticky || forceUpdate)
                ? RemovableStickyHeaderHeight
                : 0;

            _stuckHeaderGrid.TranslationY = topStickyHeaderHeight + scrollableStickyHeaderHeight + removableStickyHeaderHeight;
        }

        /// <summary>
        /// Same offset math as MovingHeader_SizeChanged, without its side effects; callers apply
        /// the translation themselves.
        /// </summary>
        private void RecalculateStartingScrollOffset()
        {
            var topImageRowHeight = TopHeroImage != null || TopOverlayImage != null ? TopImageRowHeight : 0;
            _startingStickyScrollViewOffset = GetHeight(_headerGrid) - GetHeight(_topUnstuckHeader) - GetHeight(_unstuckScrollingHeaderGrid);
            if (IsScrollingTopHeaderSticky)
            {
                _startingStickyScrollViewOffset -= SCROLLING_HEADER_HEIGHT;
            }

            if (IsRemovableStickyHeaderAvailable && RemovableStickyHeader != null && !IsRemovableStickyHeaderHidden)
            {
                _startingStickyScrollViewOffset -= RemovableStickyHeaderHeight;
            }

            _startingTopStickyScrollViewOffset = HeaderOffset + topImageRowHeight + GetHeight(TopMovingHeader);
        }

        /// <summary>
        /// A Height of -1 means the view has not been laid out yet.
        /// </summary>
        private bool IsSetOrInvisible(View view)
        {
            return view.Height > -1 || !view.IsVisible;
        }

        /// <summary>
        /// Gives 0 for a null view, a hidden one or one with no layout yet, so callers can add
        /// heights without checks.
        /// </summary>
        private double GetHeight(View view)
        {
            if (view == null)
            {
                return 0;
            }

            if (!view.IsVisible)
            {
                return 0;
            }

            if (!Equals(view.Height, -1d))
            {
                return view.Height;
            }

            return 0;
        }

        /// <summary>
        /// An 8-point linear gradient from the shadow color to the transparent color;
        /// InputTransparent lets touches reach the list beneath.
        /// </summary>
        private static GradientView CreateShadowGradient()
        {
            var transparentColor = Color.FromHex("#00000000");
            var shadowColor = Color.FromHex("#44000000");
            var gradientSource = new GradientBuilder()
                .AddLinearGradient(g =>
                {
                    g.AddStop(shadowColor)
                        .AddStop(
                            transparentColor
                        );
                })
                .ToSource();
            return new GradientView
            {
                GradientSource = gradientSource,
                HeightRequest = 8,
                InputTransparent = true,
                VerticalOptions = LayoutOptions.Start
            };
        }

        /// <summary>
        /// A null reference fails the type test, so nothing happens; otherwise the view is detached
        /// and the caller's field is nulled.
        /// </summary>
        private void ClearView<T>(ref T view) where T : View
        {
            if (view is View v)
            {
                v.Parent = null;
                view = null;
            }
        }

        public bool ShowRefreshForNewComponent
        {
            get => (bool)GetValue(ShowRefreshForNewComponentProperty);
            set => SetValue(ShowRefreshForNewComponentProperty, value);
        }

        /// <summary>
        /// Ignored without a BindingContext; true shows the notice and false starts the fade-out.
        /// </summary>
        private static void ShowRefreshNewComponentPropertyChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            if (!(bindable is DoubleStickyHeaderListView stickyHeaderListView) || bindable.BindingContext == null)
            {
                return;
            }

            if ((bool)newValue)
            {
                stickyHeaderListView.ShowOverflowRefreshListView();
            }
            else
            {
                stickyHeaderListView.HideOverflowRefreshListViewAsync();
            }
        }

        /// <summary>
        /// Fades out over 250 ms before hiding; without animation it hides at once.
        /// </summary>
        private async void HideOverflowRefreshListViewAsync(bool isAnimated = true)
        {
            if (_overflowRefreshListView == null)
            {
                return;
            }

            if (isAnimated)
            {
                await _overflowRefreshListView.FadeTo(0, 250, Easing.CubicIn);

                // A show during the fade cancels it, and the notice it showed stays. The flag is
                // read rather than the fade's result, which is also true when animations are off.
                if (ShowRefreshForNewComponent)
                {
                    return;
                }
            }

            _overflowRefreshListView.IsVisible = false;
        }

        /// <summary>
        /// Cancels a running fade-out, places the notice at its current target and shows it.
        /// Without animation it is made opaque at once; with it, it starts 70% of its height
        /// higher: at 300 with a height of 46 it starts at 267.8 and slides down over 250 ms while
        /// fading in over 50 ms.
        /// </summary>
        private void ShowOverflowRefreshListView(bool isAnimated = true)
        {
            if (_overflowRefreshListView == null)
            {
                return;
            }

            _overflowRefreshListView.CancelAnimations();

            MoveOverflowRefreshListView(_lastVerticalScrollOffset);

            _overflowRefreshListView.IsVisible = true;

            if (!isAnimated)
            {
                _overflowRefreshListView.Opacity = 1;
                return;
            }

            // Slide in from above while fading in
            var translationYStart = _overflowRefreshListView.TranslationY - OverflowRefreshListViewHeight * 0.7;
            var translationYFinal = _overflowRefreshListView.TranslationY;
            _overflowRefreshListView.TranslationY = translationYStart;
            Task.WhenAll(_overflowRefreshListView.FadeTo(1, 50, Easing.CubicIn),
                _overflowRefreshListView.TranslateTo(_overflowRefreshListView.TranslationX,
                    translationYFinal,
                    250,
                    Easing.CubicIn
                ));
        }

        /// <summary>
        /// Disables all four tab strips. EnableAndUpdateUnstuckTabs re-enables only the unstuck
        /// ones, and a coordinated tab click re-enables the stuck primary strip.
        /// </summary>
        public void DisableTabs()
        {

            if (_stuckPrimaryTabs != null)
            {
                _stuckPrimaryTabs.IsEnabled = false;
            }

            if (_stuckSecondaryTabs != null)
            {
                _stuckSecondaryTabs.IsEnabled = false;
            }

            if (_unstuckPrimaryTabs != null)
            {
                _unstuckPrimaryTabs.IsEnabled = false;
            }

            if (_unstuckSecondaryTabs != null)
            {
                _unstuckSecondaryTabs.IsEnabled = false;
            }
        }

        /// <summary>
        /// Re-enables the unstuck strips and updates their selected position, the secondary one
        /// only if it is scrolled horizontally; it waits at most one second for both.
        /// </summary>
        public async Task EnableAndUpdateUnstuckTabs()
        {
            List<Task> tasks = new List<Task>();
            if (_unstuckPrimaryTabs != null)
            {
                _unstuckPrimaryTabs.IsEnabled = true;
                tasks.Add(_unstuckPrimaryTabs.UpdateSelectedPositionAsync());
            }

            if (_unstuckSecondaryTabs != null)
            {
                _unstuckSecondaryTabs.IsEnabled = true;
                if (_unstuckSecondaryTabs.ScrollView.ScrollX > 0)
                {
                    tasks.Add(_unstuckSecondaryTabs.UpdateSelectedPositionAsync());
                }
            }

            await Task.WhenAny(Task.WhenAll(tasks), Task.Delay(1000));
        }

        /// <summary>
        /// A value type, so each Scrolled handler receives its own copy of the offset and delta.
        /// </summary>
        public struct ScrollEventArgs
        {
            public double VerticalDelta { get; set; }

            public double VerticalOffset { get; set; }
        }
    }
}
