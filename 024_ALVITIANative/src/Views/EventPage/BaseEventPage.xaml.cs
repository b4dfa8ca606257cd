/*
 * Builds an event page view around a sticky-header list, with a segmented control that switches
 * the area above the list between nothing, a game tracker, a live stream player and a golf widget.
 * Floating players are kept in step with the tracker and the stream. Bindable properties are
 * mostly bound to the binding context in the constructor and in OnBindingContextChanged. Their
 * change handlers rebuild the segment list, swap the moving header content and recompute which
 * headers stick. SetSegmentedControl waits until the stream, tracker and golf flags are all
 * non-null, and the stream and tracker views are built lazily on first use. When the view loses
 * its parent, OnParentSet unsubscribes handlers, removes bindings and detaches the child views it
 * created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Views.ImgEventCenter;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.EventPage
{
    // ReSharper disable once RedundantExtendsListEntry
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class BaseEventPage : ContentView
    {
        /// <summary>
        /// Floating players for the live stream and the game tracker, built in the constructor with
        /// 1.8 and 1.636 as their constructor argument and handed to stickyHeaderListView.
        /// </summary>
        private FloatingVideoPlayer _floatingVideoPlayer;
        private FloatingVideoPlayer _floatingGameTracker;
        /// <summary>
        /// _movingHeaderContent is the first child of _movingHeaderStack, which becomes the list's
        /// MovingHeader; segment changes swap what it holds, and SetMovingHeader appends further
        /// rows under it.
        /// </summary>
        private HeightChangingContentGrid _movingHeaderContent;
        private StackLayout _movingHeaderStack;
        
        /// <summary>
        /// _liveStreamingView yields the inline player on first Value read and, as a side effect,
        /// fills _floatingLiveStreamContent and the floating player; _gameTrackerView instantiates
        /// the GameTracker template on first read.
        /// </summary>
        private Lazy<LiveStreamVideoPlayer> _liveStreamingView;
        private Lazy<View> _gameTrackerView;
        private LiveStreamVideoPlayer _floatingLiveStreamContent;
        /// <summary>
        /// The golf widget is created on first use, either in LoadIMGGolfWidget or when the golf
        /// segment is selected.
        /// </summary>
        private Lazy<GolfWidgetBordersView> golfWidgetView;

        /// <summary>
        /// These strings are both the labels shown by segmentedControl and the values that
        /// UpdateSelectedSegmentName and the Should* checks compare SelectedSegmentName against, so
        /// changing one changes both.
        /// </summary>
        public const string LIVE_STREAM_SEGMENT = "Live Stream";
        public const string GAME_TRACKER_SEGMENT = "Game Tracker";
        public const string SCOREBOARD_SEGMENT = "Scoreboard";
        public const string GOLF_LIVE_EVENT_CENTER_SEGMENT = "Live event center";

        private View _minimizedBetSlip;
        private View _sliderGamesButton;
        /// <summary>
        /// Properties with a handler route changes to an instance Update method; the ones created
        /// with a null propertyChanged are only read elsewhere, such as
        /// IsCompactGameTrackerAvailable in ShouldScrollingTopHeaderBeSticky.
        /// </summary>
        public static readonly BindableProperty MasterListProperty = BindableProperty.Create(nameof(MasterList), typeof(IEnumerable<object>), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged:HandleMasterListPropertyChanged);
        public static readonly BindableProperty IsSliderGameVisibleProperty = BindableProperty.Create(nameof(IsSliderGameVisible), typeof(bool), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: HandleIsSliderGameVisiblePropertyChanged);

        public static readonly BindableProperty IsLiveProperty = BindableProperty.Create(nameof(IsLive), typeof(bool), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: HandleIsLivePropertyChanged);

        /// <summary>
        /// The handler recomputes both floating players' bottom margins from this offset in
        /// UpdateMinimizedBetSlipTranslationY.
        /// </summary>
        public static readonly BindableProperty MinimizedBetSlipTranslationYProperty = BindableProperty.Create(nameof(MinimizedBetSlipTranslationY), typeof(double?), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: HandleIsMinimizedBetSlipVisiblePropertyChanged);

        /// <summary>
        /// Nullable availability flags start as null, so SetSegmentedControl can tell "not yet
        /// known" from false and wait until all three are known.
        /// </summary>
        public static readonly BindableProperty IsGameTrackerAvailableProperty = BindableProperty.Create(nameof(IsGameTrackerAvailable), typeof(bool?), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: HandleIsGameTrackerAvailablePropertyChanged);

        public static readonly BindableProperty InstantTennisCTAViewModelProperty = BindableProperty.Create(nameof(InstantTennisCtaViewModel), typeof(InstantTennisCTAViewModel), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: null);
        public static readonly BindableProperty InstantTennisIsVisibleProperty = BindableProperty.Create(nameof(InstantTennisIsVisible), typeof(bool), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: null);

        public static readonly BindableProperty IsCompactGameTrackerAvailableProperty = BindableProperty.Create(nameof(IsCompactGameTrackerAvailable), typeof(bool?), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: null);
        public static readonly BindableProperty IsLiveRemovedFromTopProperty = BindableProperty.Create(nameof(IsLiveRemovedFromTop), typeof(bool), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: HandleIsLiveRemovedFromTopPropertyChanged);
        public static readonly BindableProperty IsHeaderStickedProperty = BindableProperty.Create(nameof(IsHeaderSticked), typeof(bool), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: HandleIsHeaderStickedPropertyChanged);
        public static readonly BindableProperty IsLivePlayingProperty = BindableProperty.Create(nameof(IsLivePlaying), typeof(bool), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: HandleIsLivePlayingPropertyChanged);
        public static readonly BindableProperty IsLiveStreamAvailableProperty = BindableProperty.Create(nameof(IsLiveStreamAvailable), typeof(bool?), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: HandleIsLiveStreamAvailablePropertyChanged);
        
        public static readonly BindableProperty IsIMGGolfWidgetEnabledProperty = BindableProperty.Create(nameof(IsIMGGolfWidgetEnabled), typeof(bool?), typeof(BaseEventPage), null, BindingMode.OneWay, propertyChanged: HandleIsIMGGolfWidgetEnabledPropertyChanged);
        /// <summary>
        /// Declared TwoWay, but the constructor binds it OneWay from segmentedControl.SelectedName,
        /// so it follows the control.
        /// </summary>
        public static readonly BindableProperty SelectedSegmentNameProperty = BindableProperty.Create(nameof(SelectedSegmentName), typeof(string), typeof(BaseEventPage), null, BindingMode.TwoWay, propertyChanged: HandleSelectedSegmentNamePropertyChanged);

        private Lazy<View> _stuckSameGameParlaySwitch;
        private View _unstuckSameGameParlaySwitch;
        private DataTemplate _sameGameParlaySwitch;
        private DataTemplate _topStickyHeader;
        private DataTemplate _scrollableTopStickyHeader;
        private DataTemplateSelector _dataTemplateSelector;
        private DataTemplateSelector _groupDataTemplateSelector;
        private InstantTennisCTAViewModel _instantTennisCtaViewModel;
        private bool _instantTennisIsVisibile;
        /// <summary>
        /// The collection UpdateMasterList last subscribed to, kept so its handler can be removed
        /// when another collection is watched or the view is detached.
        /// </summary>
        private INotifyCollectionChanged _currentObservableCollection;

        public BaseEventPage()
        {
            InitializeComponent();
            // A headless compressed layout lets the platform skip creating a native view for this
            // container.
            SetValue(CompressedLayout.IsHeadlessProperty, true);

            var videoAspectRatio = 1.8;
            _floatingVideoPlayer = new FloatingVideoPlayer(videoAspectRatio);
            _floatingGameTracker = new FloatingVideoPlayer(1.636);
            // No offset is set yet here, so a player that is hidden or at the bottom gets a bottom
            // margin of 65 - 0 = 65.
            UpdateMinimizedBetSlipTranslationY();
 
            golfWidgetView = new Lazy<GolfWidgetBordersView>(() => new GolfWidgetBordersView { HorizontalOptions = LayoutOptions.FillAndExpand});
                    
            // If GameTracker is unset when Value is first read, the cached view is null.
            _gameTrackerView = new Lazy<View>(() => GameTracker?.CreateContent() as View);
            // Width is read inside the factory, so the inline player's height follows the view's
            // width when the stream is first needed, not at construction.
            _liveStreamingView = new Lazy<LiveStreamVideoPlayer>(() => {
                // The floating content has a size toggle and no pause toggle; the inline player
                // built below has a pause toggle and no size toggle.
                _floatingLiveStreamContent = CreateLiveVideoPlayer(true, false);

                _floatingVideoPlayer.Content = _floatingLiveStreamContent;
                _floatingVideoPlayer.OnShowVideoPlayer = () => _floatingLiveStreamContent.VideoPlayerControls.ShowControls();

                var movingHeaderVideoMargins = new Thickness(16, 4);
                // The height keeps the aspect ratio inside the 16-point side margins: with Width
                // 400, (400 - 32) / 1.8 ≈ 204.4.
                var videoContent = CreateLiveVideoPlayer(false, true, (Width - movingHeaderVideoMargins.HorizontalThickness) / videoAspectRatio);
                videoContent.Margin = movingHeaderVideoMargins;
                // These bindings expose the inline player's state on this view: IsRemovedFromTop
                // reaches the list through HandleIsLiveRemovedFromTopPropertyChanged, and
                // IsPlaying feeds ShouldLiveStreamingHeaderBeSticky.
                SetBinding(IsLiveRemovedFromTopProperty, new Binding(nameof(LiveStreamVideoPlayer.IsRemovedFromTop), source: videoContent, mode: BindingMode.OneWay));
                SetBinding(IsLivePlayingProperty, new Binding(nameof(LiveStreamVideoPlayer.IsPlaying), source: videoContent, mode: BindingMode.OneWay));
                // The floating content follows the inline player's IsPlaying. The floating
                // container binds TwoWay to it, so either side can start or stop playback.
                // IsMaximized comes from the floating content's controls.
                _floatingLiveStreamContent.SetBinding(LiveStreamVideoPlayer.IsPlayingProperty, new Binding(nameof(LiveStreamVideoPlayer.IsPlaying), source: videoContent, mode: BindingMode.OneWay));
                _floatingVideoPlayer.SetBinding(FloatingVideoPlayer.IsPlayingProperty, new Binding(nameof(FloatingVideoPlayer.IsPlaying), BindingMode.TwoWay, source: videoContent));
                _floatingVideoPlayer.SetBinding(FloatingVideoPlayer.IsMaximizedProperty, new Binding(nameof(FloatingVideoPlayer.IsMaximized), BindingMode.Default, source: _floatingLiveStreamContent.VideoPlayerControls));
                return videoContent;
            });

            // segmentedControl reads and writes the binding context's SelectedSegment, and
            // SelectedSegmentName mirrors the control so its handler runs on every selection.
            segmentedControl.SetBinding(SegmentedControl.SelectedNameProperty, new Binding("SelectedSegment", BindingMode.TwoWay));
            SetBinding(SelectedSegmentNameProperty, new Binding(nameof(SegmentedControl.SelectedName), BindingMode.OneWay, source: segmentedControl));

            _movingHeaderContent = new HeightChangingContentGrid();
            // IsHeaderSticked is read from the list itself; the bindings below without a source
            // resolve against same-named properties of the binding context.
            SetBinding(IsHeaderStickedProperty, new Binding(nameof(IsHeaderSticked), BindingMode.OneWay, source: stickyHeaderListView));
            SetBinding(IsLiveStreamAvailableProperty, new Binding(nameof(IsLiveStreamAvailable), BindingMode.Default));
            SetBinding(IsGameTrackerAvailableProperty, new Binding(nameof(IsGameTrackerAvailable), BindingMode.Default));
            SetBinding(IsCompactGameTrackerAvailableProperty, new Binding(nameof(IsCompactGameTrackerAvailable), BindingMode.Default));
            SetBinding(MasterListProperty, new Binding(nameof(MasterList), BindingMode.Default));
            SetBinding(InstantTennisCTAViewModelProperty, new Binding(nameof(InstantTennisCtaViewModel), BindingMode.Default));
            SetBinding(InstantTennisIsVisibleProperty, new Binding(nameof(InstantTennisIsVisible), BindingMode.Default));

            // The list hosts the floating players and the moving header stack; OnParentSet clears
            // these references again.
            stickyHeaderListView.VideoPlayer = _floatingVideoPlayer;
            stickyHeaderListView.GameTracker = _floatingGameTracker;
            _movingHeaderStack = new StackLayout { Spacing = 0 };
            _movingHeaderStack.Children.Add(_movingHeaderContent);
            stickyHeaderListView.MovingHeader = _movingHeaderStack;
            // Unsubscribed in OnParentSet; keeps the footer's error area sized to the list.
            ListView.SizeChanged += UpdateListViewFooterHeight;
        }

        private void UpdateListViewFooterHeight(object sender, EventArgs e)
        {
            UpdateHeightOfFooter(ListView);
        }

        /// <summary>
        /// Each assignment adds the given view as a child of the sticky header list.
        /// </summary>
        public View MinimizedBetSlip
        {
            get => _minimizedBetSlip;
            set
            {
                _minimizedBetSlip = value;
                stickyHeaderListView?.Children?.Add(_minimizedBetSlip);
            }
        }

        /// <summary>
        /// Same pattern as MinimizedBetSlip: each assignment adds the view to the list's children.
        /// </summary>
        public View SliderGamesButton
        {
            get => _sliderGamesButton;
            set
            {
                _sliderGamesButton = value;
                stickyHeaderListView?.Children?.Add(_sliderGamesButton);
            }
        }

        public DataTemplate SameGameParlaySwitch
        {
            get => _sameGameParlaySwitch;
            set
            {
                _sameGameParlaySwitch = value;
                
                // The stuck switch is deferred until its Value is read, while SetMovingHeader
                // builds an unstuck instance right away, so one template yields two separate
                // views.
                _stuckSameGameParlaySwitch = new Lazy<View>(() =>
                {
                    var parlayView = _sameGameParlaySwitch.CreateContent() as View;
                    parlayView.VerticalOptions = LayoutOptions.Start;

                    return parlayView;
                });
                
                SetMovingHeader();
            }
        }

        public DataTemplate GameTracker { get; set; }
        public DataTemplate CompactGameTracker { get; set; }
        /// <summary>
        /// These setters dereference stickyHeaderListView without a null check, and OnParentSet
        /// nulls that field when the view is detached.
        /// </summary>
        public DataTemplate TopStickyHeader
        {
            get => _topStickyHeader;
            set
            {
                _topStickyHeader = value;
                stickyHeaderListView.TopStickyHeader = TopStickyHeader;
            }
        }
        public DataTemplate ScrollableTopStickyHeader
        {
            get => _scrollableTopStickyHeader;
            set
            {
                _scrollableTopStickyHeader = value;
                stickyHeaderListView.ScrollableTopStickyHeader = ScrollableTopStickyHeader;
            }
        }

        /// <summary>
        /// The selectors are applied directly to the inner ListView as its item and group header
        /// templates.
        /// </summary>
        public DataTemplateSelector DataTemplateSelector
        {
            get => _dataTemplateSelector;
            set
            {
                _dataTemplateSelector = value;
                stickyHeaderListView.ListView.ItemTemplate = DataTemplateSelector;
            }
        }

        public DataTemplateSelector GroupDataTemplateSelector
        {
            get => _groupDataTemplateSelector;
            set
            {
                _groupDataTemplateSelector = value;
                stickyHeaderListView.ListView.GroupHeaderTemplate = GroupDataTemplateSelector;
            }
        }

        public EventHandler<ContentView> SameGameParlayEnabled { get; set; }
        public EventHandler<ContentView> SameGameParlayDisabled { get; set; }

        /// <summary>
        /// Each static callback casts the bindable back to BaseEventPage and calls the matching
        /// instance method.
        /// </summary>
        private static void HandleMasterListPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).UpdateMasterList();
        public IEnumerable<object> MasterList
        {
            get => (IEnumerable<object>) GetValue(MasterListProperty);
            set => SetValue(MasterListProperty, value);
        }

        private static void HandleIsSliderGameVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).UpdateIsSliderGameVisible();
        public bool IsSliderGameVisible
        {
            get => (bool)GetValue(IsSliderGameVisibleProperty);
            set => SetValue(IsSliderGameVisibleProperty, value);
        }

        private static void HandleIsLivePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).UpdateIsLive();
        public bool IsLive
        {
            get => (bool)GetValue(IsLiveProperty);
            set => SetValue(IsLiveProperty, value);
        }

        private static void HandleIsMinimizedBetSlipVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).UpdateMinimizedBetSlipTranslationY();
        public double? MinimizedBetSlipTranslationY
        {
            get => (double?)GetValue(MinimizedBetSlipTranslationYProperty);
            set => SetValue(MinimizedBetSlipTranslationYProperty, value);
        }

        /// <summary>
        /// Passes the new value on as bool?, so even a null value triggers SetSegmentedControl and,
        /// on the first call, the tracker setup.
        /// </summary>
        private static void HandleIsGameTrackerAvailablePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).UpdateIsGameTrackerAvailable(newValue as bool?);
        public InstantTennisCTAViewModel InstantTennisCtaViewModel
        {
            get => (InstantTennisCTAViewModel)GetValue(InstantTennisCTAViewModelProperty);
            set => SetValue(InstantTennisCTAViewModelProperty, value);
        }

        public bool InstantTennisIsVisible
        {
            get => (bool)GetValue(InstantTennisIsVisibleProperty);
            set => SetValue(InstantTennisIsVisibleProperty, value);
        }

        public bool? IsGameTrackerAvailable
        {
            get => (bool?)GetValue(IsGameTrackerAvailableProperty);
            set => SetValue(IsGameTrackerAvailableProperty, value);
        }

        public bool? IsCompactGameTrackerAvailable
        {
            get => (bool?)GetValue(IsCompactGameTrackerAvailableProperty);
            set => SetValue(IsCompactGameTrackerAvailableProperty, value);
        }

        /// <summary>
        /// Hides or shows the list's removable sticky header as the inline player reports being
        /// removed from the top.
        /// </summary>
        private static void HandleIsLiveRemovedFromTopPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).stickyHeaderListView.IsRemovableStickyHeaderHidden = (bool) newValue;
        public bool IsLiveRemovedFromTop
        {
            get => (bool)GetValue(IsLiveRemovedFromTopProperty);
            set => SetValue(IsLiveRemovedFromTopProperty, value);
        }

        private static void HandleIsHeaderStickedPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).UpdateIsHeaderSticked();
        public bool IsHeaderSticked
        {
            get => (bool)GetValue(IsHeaderStickedProperty);
            set => SetValue(IsHeaderStickedProperty, value);
        }
        
        private static void HandleIsLivePlayingPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).UpdateIsLivePlayingPropertyChanged();

        public bool IsLivePlaying
        {
            get => (bool)GetValue(IsLivePlayingProperty);
            set => SetValue(IsLivePlayingProperty, value);
        }

        private static void HandleIsLiveStreamAvailablePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).UpdateIsLiveStreamAvailable();

        public bool? IsLiveStreamAvailable
        {
            get => (bool?)GetValue(IsLiveStreamAvailableProperty);
            set => SetValue(IsLiveStreamAvailableProperty, value);
        }

        public bool? IsIMGGolfWidgetEnabled
        {
            get => (bool?)GetValue(IsIMGGolfWidgetEnabledProperty);
            set => SetValue(IsIMGGolfWidgetEnabledProperty, value);
        }

        /// <summary>
        /// Acts only when the binding context is an IBaseEventPageViewModel. The widget is loaded
        /// on the main thread, and the segments are rebuilt because the golf flag is one of
        /// SetSegmentedControl's three inputs.
        /// </summary>
        private static void HandleIsIMGGolfWidgetEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var baseEventPage = (BaseEventPage) bindable;
            var isIMGGolfEnabled = (bool) newValue;
            if (baseEventPage.BindingContext is IBaseEventPageViewModel viewModel)
            {
                baseEventPage.LoadIMGGolfWidget(viewModel, isIMGGolfEnabled);
                baseEventPage.SetSegmentedControl();
            }
        }

        /// <summary>
        /// Reading golfWidgetView.Value creates the widget in both branches; disabling sets the web
        /// view's Uri to null.
        /// </summary>
        private void LoadIMGGolfWidget(IBaseEventPageViewModel viewModel, bool isImgGolfEnabled) =>
            Device.BeginInvokeOnMainThread(() =>
            {
                if (isImgGolfEnabled)
                {
                    var golfWidgetVM = viewModel.GolfWidgetViewModel;
                    // Passes the tournament id, the livestream flag, the token getter and the
                    // context callback from the golf view model, with the mode string "full".
                    golfWidgetView.Value.WidgetWebView.InitWidget(golfWidgetVM.TournamentId, golfWidgetVM.IsIMGGolfLivestreamEnabled, golfWidgetVM.GetImgAuthToken, "full", onContextUpdateAction: golfWidgetVM.OnWidgetContextUpdateAction);
                }
                else
                {
                    golfWidgetView.Value.WidgetWebView.Uri = null;
                }
            });


        private static void HandleSelectedSegmentNamePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as BaseEventPage).UpdateSelectedSegmentName();
        
        public string SelectedSegmentName
        {
            get => (string)GetValue(SelectedSegmentNameProperty);
            set => SetValue(SelectedSegmentNameProperty, value);
        }
        
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is IBaseEventPageViewModel eventPageViewModel)
            {
                // The live flag and the golf flag use the view model as an explicit source, so
                // they are rebound on every context change that delivers an
                // IBaseEventPageViewModel.
                SetBinding(IsLiveProperty, new Binding("Event.IsLive", BindingMode.Default, null, null, null, eventPageViewModel));
                SetBinding(IsIMGGolfWidgetEnabledProperty, new Binding(nameof(IIMGGolfWidgetViewModel.IsIMGGolfWidgetEventPageEnabled), BindingMode.Default, null, null, null, eventPageViewModel.GolfWidgetViewModel));
            }
            
            if (BindingContext != null)
            {
                // Supplies a default header only when none was assigned. Its LoadingState binding
                // uses BindingContext as it is at the moment the template creates the header.
                if (TopStickyHeader == null)
                {
                    TopStickyHeader = new DataTemplate(() =>
                    {
                        var header = new EventPageHeader();
                        header.SetBinding(EventPageHeader.LoadingStateProperty, new Binding("LoadingState", source: BindingContext));
                        return header;
                    });
                }
                
                // The compact tracker becomes the scrollable header only behind the feature flag
                // and only if nothing else was set; CompactGameTracker itself may still be null
                // here.
                if (FeatureManager.IsEventPageCompactGameTrackerEnabled() && ScrollableTopStickyHeader == null)
                {
                    ScrollableTopStickyHeader = CompactGameTracker;
                }
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // Losing the parent is treated as teardown: events, callbacks, bindings and child
            // parents are released.
            if (Parent == null)
            {
                ListView.SizeChanged -= UpdateListViewFooterHeight;
                var listView = stickyHeaderListView.ListView;
                if (listView != null)
                {
                    // Clearing ItemsSource and the templates drops the list's references to the
                    // data and the selectors.
                    listView.ItemsSource = null;
                    listView.ItemTemplate = null;
                    listView.GroupHeaderTemplate = null;
                }
                if (_currentObservableCollection != null)
                {
                    _currentObservableCollection.CollectionChanged -= ObservableCollection_CollectionChanged;
                }
                
                stickyHeaderListView.VideoPlayer = null;
                stickyHeaderListView.GameTracker = null;
                
                _floatingVideoPlayer.OnShowVideoPlayer = null;
                _floatingGameTracker.OnShowVideoPlayer = null;
                
                // MasterList is set to null last. By then stickyHeaderListView is null, so the
                // UpdateMasterList call this triggers returns at its first check.
                RemoveBinding(MasterListProperty);
                RemoveBinding(InstantTennisCTAViewModelProperty);
                RemoveBinding(InstantTennisIsVisibleProperty);
                // ClearView detaches each view from its parent and nulls the field through ref, so
                // later handlers see null and skip through their null checks.
                ClearView(ref stickyHeaderListView);
                ClearView(ref _floatingVideoPlayer);
                ClearView(ref _floatingGameTracker);
                ClearView(ref _movingHeaderContent);
                ClearView(ref _movingHeaderStack);
                ClearView(ref _floatingLiveStreamContent);
                _floatingVideoPlayer = null;
                _floatingGameTracker = null;
                MasterList = null;
            }
        }

        /// <summary>
        /// Forwards the flag to whichever floating players still exist.
        /// </summary>
        private void UpdateIsSliderGameVisible()
        {
            if(_floatingGameTracker != null)
            {
                _floatingGameTracker.IsSliderGameVisible = IsSliderGameVisible;
            }

            if(_floatingVideoPlayer != null)
            {
                _floatingVideoPlayer.IsSliderGameVisible = IsSliderGameVisible;
            }
        }
        
        /// <summary>
        /// Rebuilds the segments on every change, but the tracker views are set up only on the
        /// first call, whatever value it brings; later calls return right after
        /// SetSegmentedControl.
        /// </summary>
        private void UpdateIsGameTrackerAvailable(bool? isAvailable)
        {
            SetSegmentedControl();
            if (_gameTrackerView.IsValueCreated)
            {
                return;
            }

            // Forces the GameTracker template to create the inline tracker view.
            var view = _gameTrackerView.Value;
            view.Margin = new Thickness(16, 4, 16, 0);

            // The same recognizer is passed to the controls and attached to the frame built by
            // GetFloatingGameTrackerContent.
            var tapGestureRecognizer = new TapGestureRecognizer();

            var controls = new VideoPlayerControls(false, true, false, false, tapGestureRecognizer);
            
            _floatingGameTracker.Content = GetFloatingGameTrackerContent(controls, tapGestureRecognizer);
            
            // Showing the floating tracker reveals its controls, and its IsMaximized follows those
            // controls.
            _floatingGameTracker.OnShowVideoPlayer = () =>
            {
                controls.ShowControls();
            };
            _floatingGameTracker.SetBinding(FloatingVideoPlayer.IsMaximizedProperty, new Binding(nameof(FloatingVideoPlayer.IsMaximized), BindingMode.Default, source: controls));
            // Only a true value puts the tracker in the moving header, and it passes height 0
            // rather than the measured height used on segment selection.
            if(isAvailable == true)
            {
                _movingHeaderContent.ChangeContent(view, 0, false);
            }
        }
        
        private void UpdateIsHeaderSticked()
        {
            // Only touches the inline player if it already exists, so a change in header
            // stickiness never forces the stream player to be built.
            if (_liveStreamingView.IsValueCreated && _liveStreamingView.Value != null)
            {
                _liveStreamingView.Value.IsSticked = IsHeaderSticked;
            }
        }

        private void UpdateIsLivePlayingPropertyChanged()
        {
            // IsLivePlaying is one input to ShouldLiveStreamingHeaderBeSticky, so playback changes
            // re-evaluate the removable header.
            if (stickyHeaderListView != null)
            {
                stickyHeaderListView.IsRemovableStickyHeaderAvailable = ShouldLiveStreamingHeaderBeSticky();
            }
        }
        
        private void UpdateIsLiveStreamAvailable()
        {
            SetSegmentedControl();
        }

        private void UpdateSelectedSegmentName()
        {
            // Every selection first restores the top unstuck header and recomputes the three
            // stickiness flags, then swaps the moving header content for the chosen segment.
            if (stickyHeaderListView != null)
            {
                stickyHeaderListView.IsTopUnstuckHeaderVisible = true;
            }

            if (stickyHeaderListView != null)
            {
                stickyHeaderListView.IsTopHeaderSticky = ShouldTopHeaderBeSticky();
                stickyHeaderListView.IsScrollingTopHeaderSticky = ShouldScrollingTopHeaderBeSticky();
                stickyHeaderListView.IsRemovableStickyHeaderAvailable = ShouldLiveStreamingHeaderBeSticky();
            }

            if (SelectedSegmentName == null)
            {
                return;
            }
            
            if (SelectedSegmentName == LIVE_STREAM_SEGMENT)
            {
                if (_floatingGameTracker != null)
                {
                    _floatingGameTracker.IsPlaying = false;
                }
                // The header height is the requested height plus the vertical margins: 204.4 + 4 +
                // 4 = 212.4 for the example width of 400.
                var height = _liveStreamingView.Value.HeightRequest + _liveStreamingView.Value.Margin.VerticalThickness;
                // With the sticky player feature on, the same inline player is also registered as
                // the removable sticky header.
                if (FeatureManager.IsEventPageLivePlayerStickedEnabled())
                {
                    stickyHeaderListView.RemovableStickyHeaderHeight = height;
                    stickyHeaderListView.RemovableStickyHeader = _liveStreamingView.Value;
                }

                _movingHeaderContent?.ChangeContent(_liveStreamingView.Value, height, false);
                // Returns early, so the delayed pause check below is skipped while the stream is
                // selected.
                return;
            }
            else if (SelectedSegmentName == GOLF_LIVE_EVENT_CENTER_SEGMENT)
            {
                // The golf segment hides the top unstuck header and also returns before the stream
                // pause check.
                _movingHeaderContent?.ChangeContent(this.golfWidgetView.Value, this.golfWidgetView.Value.HeightRequest + this.golfWidgetView.Value.Margin.VerticalThickness, false);
                
                if (stickyHeaderListView != null)
                {
                    stickyHeaderListView.IsTopUnstuckHeaderVisible = false;
                }
                
                return;
            }
            else if (SelectedSegmentName == GAME_TRACKER_SEGMENT)
            {
                if (_floatingGameTracker != null)
                {
                    _floatingGameTracker.IsPlaying = true;
                }
                // Reading Value builds the tracker view if it does not exist yet.
                _movingHeaderContent?.ChangeContent(_gameTrackerView.Value, _gameTrackerView.Value.HeightRequest + _gameTrackerView.Value.Margin.VerticalThickness, false);
            }
            else
            {
                if (_floatingGameTracker != null)
                {
                    _floatingGameTracker.IsPlaying = false;
                }
                // Any other segment, Scoreboard included, empties the moving header.
                _movingHeaderContent?.ChangeContent(null, 0, false);
            }
            // Reached only for the tracker and other segments. After 300 ms on the main thread,
            // the stream is stopped if the selection is still not Live Stream and the player is
            // not paused, so a quick switch back leaves it running.
            if (_liveStreamingView.IsValueCreated)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(300);
                    if (SelectedSegmentName != LIVE_STREAM_SEGMENT && !_liveStreamingView.Value.IsPaused)
                    {
                        _liveStreamingView.Value.IsPlaying = false;
                    }
                });
            }
        }

        /// <summary>
        /// Hands MasterList to the list and resets the footer once there is content; an observable
        /// collection that is not yet filled is watched until it gains items.
        /// </summary>
        private void UpdateMasterList()
        {
            var listView = stickyHeaderListView?.ListView;
            if (listView == null)
                return;
            
            // On iOS, HasUnevenRows is switched off before ItemsSource changes and switched back
            // on after the assignment.
            if (Device.RuntimePlatform == Device.iOS)
            {
                listView.HasUnevenRows = false;
            }
            // With content present, the footer state goes to None on the view model's footer, if
            // there is one.
            if (MasterList.AnyAndNotNull())
            {
                if (BindingContext is IBaseEventPageViewModel eventPageViewModel &&
                    eventPageViewModel.FooterViewModel != null)
                {
                    eventPageViewModel.FooterViewModel.FooterState = FooterStateEnum.None;
                }
            }
            else if(MasterList is INotifyCollectionChanged observableCollection)
            {
                if (_currentObservableCollection != null)
                {
                    _currentObservableCollection.CollectionChanged -= ObservableCollection_CollectionChanged;
                }
                
                _currentObservableCollection = observableCollection;
                observableCollection.CollectionChanged += ObservableCollection_CollectionChanged;
            }
            listView.ItemsSource = MasterList;
            if (Device.RuntimePlatform == Device.iOS)
            {
                listView.HasUnevenRows = true;
            }
        }

        private void UpdateHeightOfFooter(ListView listView)
        {
            // The error section gets what the list has left after its header and the segmented
            // control: a 700-high list with a 250 header and a 40 control leaves 410.
            var headerElement = listView.HeaderElement as View;
            var errorViewHeight = listView.Height - (headerElement?.Height ?? 0) - segmentedControl.Height;
            EventPageFooter.UpdateErrorSectionHeight(errorViewHeight, listView.Width);
        }

        private void ObservableCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // One-shot: the handler tests MasterList rather than the sender, and once content
            // exists it resets the footer and removes itself from the sender.
            if (stickyHeaderListView?.ListView == null)
                return;
            
            if (MasterList.AnyAndNotNull())
            {
                if (BindingContext is IBaseEventPageViewModel eventPageViewModel &&
                    eventPageViewModel.FooterViewModel != null)
                {
                    eventPageViewModel.FooterViewModel.FooterState = FooterStateEnum.None;
                }
                (sender as INotifyCollectionChanged).CollectionChanged -= ObservableCollection_CollectionChanged;
            }
        }

        /// <summary>
        /// Wraps a second, disabled instance of the GameTracker template under the controls' size
        /// toggle frame, inside a black, unpadded, square frame that carries the shared tap
        /// recognizer.
        /// </summary>
        private View GetFloatingGameTrackerContent(VideoPlayerControls controls, TapGestureRecognizer tapGestureRecognizer)
        {
            var containerGrid = new Grid();
            
            controls.IsEnabled = true;
            var view = GameTracker?.CreateContent() as View;
            view.IsEnabled = false;
            
            containerGrid.Children.Add(view);
            containerGrid.Children.Add(controls.SizeToggleFrame);
            
            var frame = new Frame();
            frame.Padding = 0;
            frame.Content = containerGrid;
            frame.CornerRadius = 0;
            frame.BackgroundColor = Color.Black;
            frame.GestureRecognizers.Add(tapGestureRecognizer);
            return frame;
        }

        /// <summary>
        /// The player's binding context follows the context's LiveVideoStreamViewModel, and the
        /// other bindings read the stream URL and error state from that model. The floating player
        /// keeps the default heightRequest of -1.
        /// </summary>
        private LiveStreamVideoPlayer CreateLiveVideoPlayer(bool canSizeBeToggled, bool hasPauseToggle, double heightRequest = -1)
        {
            var content =  new LiveStreamVideoPlayer(heightRequest, canSizeBeToggled, hasPauseToggle);
            content.SetBinding(BindableObject.BindingContextProperty, new Binding(nameof(IBaseEventPageViewModel.LiveVideoStreamViewModel), BindingMode.Default));
            content.SetBinding(LiveStreamVideoPlayer.StreamUrlProperty, new Binding(nameof(ILiveVideoStreamViewModel.VideoUrl), BindingMode.Default));
            content.SetBinding(LiveStreamVideoPlayer.ErrorButtonTextProperty, new Binding(nameof(ILiveVideoStreamViewModel.ErrorButtonText), BindingMode.Default));
            content.SetBinding(LiveStreamVideoPlayer.ErrorTextProperty, new Binding(nameof(ILiveVideoStreamViewModel.ErrorText), BindingMode.Default));
            content.SetBinding(LiveStreamVideoPlayer.IsErrorProperty, new Binding(nameof(ILiveVideoStreamViewModel.IsErrorShowing), BindingMode.Default));
            content.SetBinding(LiveStreamVideoPlayer.ErrorCommandProperty, new Binding(nameof(ILiveVideoStreamViewModel.ErrorButtonCommand), BindingMode.Default));        
            return content;
        }

        private void SetMovingHeader()
        {
            // Without a template nothing is added. Otherwise a scorecard header and an unstuck
            // parlay switch are appended below _movingHeaderContent, and size changes start
            // updating the footer.
            if (SameGameParlaySwitch == null)
            {
                return;
            }
            
            var blackHeader = new ScorecardMovingHeader();
            _unstuckSameGameParlaySwitch = SameGameParlaySwitch.CreateContent() as View;
            _movingHeaderStack.SizeChanged += MovingHeaderStack_SizeChanged;
            _movingHeaderStack.Children.Add(blackHeader);
            _movingHeaderStack.Children.Add(_unstuckSameGameParlaySwitch);
        }

        private void MovingHeaderStack_SizeChanged(object sender, EventArgs e)
        {
            // Height is -1 before layout, so the footer is recomputed only once both the stack and
            // the switch have real heights.
            if ((sender as View).Height == -1 || _unstuckSameGameParlaySwitch.Height == -1)
            {
                return;
            }

            UpdateHeightOfFooter(ListView);
        }

        private void UpdateIsLive()
        {
            // The live state is an input to all three stickiness checks, so they are all
            // recomputed.
            if (stickyHeaderListView != null)
            {
                stickyHeaderListView.IsTopHeaderSticky = ShouldTopHeaderBeSticky();
                stickyHeaderListView.IsScrollingTopHeaderSticky = ShouldScrollingTopHeaderBeSticky();
                stickyHeaderListView.IsRemovableStickyHeaderAvailable = ShouldLiveStreamingHeaderBeSticky();
            }
        }

        private bool ShouldTopHeaderBeSticky()
        {
            // The scoreboard header sticks only while the event is live and Scoreboard is
            // selected.
            return IsLive &&
                   SelectedSegmentName == SCOREBOARD_SEGMENT;
        }

        private bool ShouldScrollingTopHeaderBeSticky()
        {
            // The null check comes before the cast, so an unknown compact tracker flag counts as
            // unavailable.
            return IsLive &&
                   IsCompactGameTrackerAvailable != null && 
                   (bool)IsCompactGameTrackerAvailable &&
                   SelectedSegmentName == GAME_TRACKER_SEGMENT;
        }
        
        private bool ShouldLiveStreamingHeaderBeSticky()
        {
            // All four conditions must hold: the feature flag, a live event, Live Stream selected
            // and the inline player playing.
            return FeatureManager.IsEventPageLivePlayerStickedEnabled() &&
                   IsLive &&
                   SelectedSegmentName == LIVE_STREAM_SEGMENT &&
                   IsLivePlaying;
        }

        private void UpdateMinimizedBetSlipTranslationY()
        {
            // Applies the bet slip offset to both floating players; the overload skips a player
            // that is null.
            UpdateMinimizedBetSlipTranslationY(_floatingGameTracker);
            UpdateMinimizedBetSlipTranslationY(_floatingVideoPlayer);
        }
        
        private void UpdateMinimizedBetSlipTranslationY(FloatingVideoPlayer floatingPlayer)
        {
            if (floatingPlayer == null)
            {
                return;
            }

            var margins = floatingPlayer.Margin;
            // A hidden or bottom-docked player just takes 65 minus the offset: an offset of 49
            // gives 16, and no offset gives 65.
            if (floatingPlayer.IsVisible == false || floatingPlayer.IsAtBottom )
            {
                margins.Bottom = 65 - (MinimizedBetSlipTranslationY ?? 0);
                floatingPlayer.Margin = margins;
                return;
            }

            // A visible player toggles between bottom margins of 16 and 65. Going from 16 to 65
            // adds 49 to TranslationY. Going back needs an offset of exactly 49 and subtracts 49,
            // so margin and translation always change together.
            if (floatingPlayer.Margin.Bottom == 16)
            {
                margins.Bottom = 65;
                floatingPlayer.Margin = margins;
                floatingPlayer.TranslationY += 49;
            }
            else if (MinimizedBetSlipTranslationY == 49)
            {
                if (floatingPlayer.Margin.Bottom == 65)
                {
                    margins.Bottom = 16;
                    floatingPlayer.Margin = margins;
                    floatingPlayer.TranslationY -= 49;
                }
            }
        }

        private void SetSegmentedControl()
        {
            // Needs all three availability flags and changes nothing until each is non-null. The
            // order is tracker and stream, then tracker only, then stream only, then golf, so golf
            // appears only when neither tracker nor stream is available.
            if (IsLiveStreamAvailable == null ||
                IsGameTrackerAvailable == null ||
                IsIMGGolfWidgetEnabled == null)
            {
                return;
            }

            if (IsGameTrackerAvailable.Value && IsLiveStreamAvailable.Value)
            {
                segmentedControl.SegmentNames = new[] {SCOREBOARD_SEGMENT, GAME_TRACKER_SEGMENT, LIVE_STREAM_SEGMENT};
                segmentedControl.IsVisible = true;
            } 
            else if (IsGameTrackerAvailable.Value)
            {
                segmentedControl.SegmentNames = new[] {SCOREBOARD_SEGMENT, GAME_TRACKER_SEGMENT};
                // A selection that is no longer offered falls back to Scoreboard.
                if (SelectedSegmentName == LIVE_STREAM_SEGMENT)
                {
                    segmentedControl.SelectedName = SCOREBOARD_SEGMENT;
                }

                segmentedControl.IsVisible = true;
            }
            else if (IsLiveStreamAvailable.Value)
            {
                segmentedControl.SegmentNames = new[] {SCOREBOARD_SEGMENT, LIVE_STREAM_SEGMENT};
                if (SelectedSegmentName == GAME_TRACKER_SEGMENT)
                {
                    segmentedControl.SelectedName = SCOREBOARD_SEGMENT;
                }

                segmentedControl.IsVisible = true;
            }
            else if (IsIMGGolfWidgetEnabled.Value)
            {
                segmentedControl.IsVisible = true;
                segmentedControl.SegmentNames = new[] { SCOREBOARD_SEGMENT, GOLF_LIVE_EVENT_CENTER_SEGMENT };
                // The golf case always selects Scoreboard.
                segmentedControl.SelectedName = SCOREBOARD_SEGMENT;
            }
            else
            {
                // With no extra content the control is hidden, and Scoreboard is selected if it
                // was not already.
                segmentedControl.IsVisible = false;
                if (SelectedSegmentName != SCOREBOARD_SEGMENT)
                {
                    segmentedControl.SelectedName = SCOREBOARD_SEGMENT;
                }
            }
            
            // The control's visibility changes the space left for the footer, so its height is
            // recomputed.
            UpdateHeightOfFooter(ListView);
        }

        private void ClearView<T>(ref T view) where T : View
        {
            // Detaches the view and nulls the caller's field through ref; a null field is left as
            // it is.
            var viewRef = view as View;
            if (viewRef != null)
            {
                viewRef.Parent = null;
                // ReSharper disable once RedundantAssignment
                view = default(T);
            }
        }
    }
}
