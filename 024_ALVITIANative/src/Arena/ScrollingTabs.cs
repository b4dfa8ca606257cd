/*
 * Builds a horizontally scrolling tab strip on a Grid. A ScrollView shows a row of placeholder
 * loading boxes until a tab source arrives, then switches to a StackLayout of tab views generated
 * from ITabViewModel items, with an optional indicator view overlaid in the same Grid. Selection
 * runs through the SelectedTabId bindable property: its change handler marks each view model's
 * IsSelected, passes the id to a private TabController, and queues UpdateSelectedPositionAsync on
 * the main thread, which scrolls the tab toward the centre and moves and scales the indicator
 * under it. An optional external TabController can drive selection through its TabSelected event
 * and supplies trigger and UI callbacks that run around that animation. Scroll events keep the
 * indicator aligned during manual scrolling, and parent changes plus Android lifecycle events
 * unhook, rewire and restore state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Effects;
using ALVITIA.Native.Tabs;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Virtual hooks (UpdateStyle, CreateLoadingBox, EmptyViewSpacing, indicator scaling and the
    /// stack offsets) let subclasses change look and geometry. The indicator is added to the same
    /// Grid cell as the scroll view, so it overlays the tabs.
    /// </summary>
    public class ScrollingTabs : Grid
    {
        /// <summary>
        /// Applies when no generated tab view matches the private controller's selection:
        /// UpdateSelectedPositionAsync and CorrectIndicatorViewPosition then fall back to the first
        /// item's TabId, but only while this is true.
        /// </summary>
        public bool ShouldSelectFirstTabByDefault { get; set; } = true;
        /// <summary>
        /// The position and indicator code looks up tabs by this controller's SelectedTabId, not by
        /// the bindable property, so SelectTab must be called whenever the selection changes. It is
        /// replaced after a detach and reattach.
        /// </summary>
        private TabController _tabController;
        /// <summary>
        /// Set only when Parent becomes null, so OnParentSet rewires events after a real detach and
        /// not on the first attach.
        /// </summary>
        private bool _detachedFromParent;
        protected readonly StackLayout TabsStackLayout;
        protected readonly ScrollView TabsScrollView;
        protected readonly StackLayout EmptyStackLayout;
        /// <summary>
        /// Android-only snapshot: whether the view disappeared and which tab was selected at that
        /// moment. LifecycleEffectOnAppearing consumes it once.
        /// </summary>
        private bool _androidDetached;
        private string _androidDetachedId;

        public ScrollingTabs()
        {
            VerticalOptions = LayoutOptions.Center;
            _tabController = new TabController(OnTabSelected);
            // Tab X positions used in the indicator maths are relative to this layout, so its
            // 12-unit left padding is already included in child.X.
            TabsStackLayout = new StackLayout { Spacing = 0, Orientation = StackOrientation.Horizontal, Padding = new Thickness { Left = 12, Right = 12 } };
            // The handler removes itself after its first call, so only the first added tab sizes
            // the indicator at startup.
            TabsStackLayout.ChildAdded += StackLayout_ChildAdded;

            // Placeholder row that is the scroll content until a non-null items source is bound,
            // and again whenever UpdateTabsItemsSource receives null.
            EmptyStackLayout = new StackLayout { Spacing = EmptyViewSpacing, Padding = new Thickness { Left = 16, Right = 16 } , Orientation = StackOrientation.Horizontal};
            for (var i = 0; i < 14; i++)
                EmptyStackLayout.Children.Add(CreateLoadingBox());
            
            TabsScrollView = new ScrollView
            {
                Orientation = ScrollOrientation.Horizontal,
                Content = EmptyStackLayout,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                VerticalScrollBarVisibility = ScrollBarVisibility.Never
            };
            TabsScrollView.Scrolled += Tabs_Scrolled;
            Children.Add(TabsScrollView);

            // The lifecycle effect is attached only on Android, so on other platforms the
            // _androidDetached fields stay at their defaults.
            if (Device.RuntimePlatform == Device.Android)
            {
                var lifecycleEffect = new LifecycleEffect();
                lifecycleEffect.Appearing += LifecycleEffectOnAppearing;
                lifecycleEffect.Disappearing += LifecycleEffectOnDisappearing;
                Effects.Add(lifecycleEffect);
            }
        }

        /// <summary>
        /// Records the selection at disappearance so Appearing can tell whether it changed while
        /// the view was hidden.
        /// </summary>
        private void LifecycleEffectOnDisappearing(object sender, EventArgs e)
        {
            _androidDetached = true;
            _androidDetachedId = SelectedTabId;
        }

        /// <summary>
        /// On reappearing, if the source holds ITabViewModel items and the first tab (or no tab) is
        /// selected, the strip snaps back to offset 0. If the same other tab is still selected and
        /// the strip is scrolled, a non-animated scroll to the current offset is posted to the main
        /// thread. If the selection changed while hidden, neither branch runs.
        /// </summary>
        private void LifecycleEffectOnAppearing(object sender, EventArgs e)
        {
            // Acts once per disappearance; the flag and stored id are cleared before any work.
            if (!_androidDetached)
                return;
            var tabId = _androidDetachedId;
            _androidDetached = false;
            _androidDetachedId = null;
            var isFirstSelected = false;
            if (TabsItemsSource is IEnumerable<ITabViewModel> itemsSource)
                isFirstSelected = itemsSource.FirstOrDefault()?.TabId == SelectedTabId ||
                                  SelectedTabId == null;
            if (isFirstSelected)
            {
                if (TabsScrollView.ScrollX != 0 || TabsScrollView.ScrollY != 0)
                {
                    TabsScrollView.SetScrolledPosition(0, 0);
                }
            }
            else if (tabId == SelectedTabId)
            {
                if (TabsScrollView.ScrollX > 0 || TabsScrollView.ScrollY > 0)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await TabsScrollView.ScrollToAsync(TabsScrollView.ScrollX,TabsScrollView.ScrollY,false);
                    });
                }
            }
        }

        private bool _isOnScreen = true;
        /// <summary>
        /// Copies its value into IsEnabled, which gates the scroll handler, selection positioning
        /// and callbacks. A change from false to true repositions the indicator without animation,
        /// because scrolling or layout may have changed while it was off.
        /// </summary>
        public bool IsOnScreen
        {
            get => _isOnScreen;
            set
            {
                if (_isOnScreen == value)
                    return;
                var old = _isOnScreen;
                _isOnScreen = value;
                IsEnabled = IsOnScreen;
                if (old == false && IsOnScreen) // change from false to true => Update positioning
                {
                    CorrectIndicatorViewPosition();
                }
            }
        }

        /// <summary>
        /// When true, tab clicks go through the external TabController, its TabSelected events are
        /// applied one main-thread turn later, and UpdateTabsItemsSource selects the first tab if
        /// none is marked selected.
        /// </summary>
        public bool ShouldSelectWithTabController { get; set; }

        /// <summary>
        /// Null new values are ignored, so clearing the name does not trigger a restyle.
        /// </summary>
        public static readonly BindableProperty DynamicColorThemeNameProperty =
            BindableProperty.Create(nameof(DynamicColorThemeName), typeof(string), typeof(ScrollingTabs), null, BindingMode.OneWay,
                propertyChanged: HandleDynamicColorThemeNamePropertyChanged);

        private static void HandleDynamicColorThemeNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ScrollingTabs tabs && newValue != null) tabs.UpdateStyle();
        }

        public string DynamicColorThemeName
        {
            get => (string)GetValue(DynamicColorThemeNameProperty);
            set => SetValue(DynamicColorThemeNameProperty, value);
        }

        public static readonly BindableProperty ColorThemeProperty = BindableProperty.Create(nameof(ColorTheme),
            typeof(ResourceDictionary), typeof(ScrollingTabs),
            propertyChanged: HandleColorThemePropertyChanged);

        /// <summary>
        /// Removes any dynamic resource bound to Style before UpdateStyle runs, so the new theme is
        /// not overridden by an older dynamic style.
        /// </summary>
        private static void HandleColorThemePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ScrollingTabs tabs)
            {
                tabs.RemoveDynamicResource(VisualElement.StyleProperty);
                tabs.UpdateStyle();
            }
        }

        public ResourceDictionary ColorTheme
        {
            get => (ResourceDictionary)GetValue(ColorThemeProperty);
            set => SetValue(ColorThemeProperty, value);
        }

        /// <summary>
        /// The change handler moves the TabSelected subscription from the old controller to the new
        /// one.
        /// </summary>
        public static readonly BindableProperty TabControllerProperty = BindableProperty.Create(
            nameof(TabController), typeof(TabController), typeof(ScrollingTabs), null, BindingMode.OneTime, propertyChanged: HandleTabControllerPropertyChanged);

        private static void HandleTabControllerPropertyChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            (bindable as ScrollingTabs).UpdateTabController(oldValue);
        }

        /// <summary>
        /// Unsubscribes the old controller first, so a replaced controller no longer drives
        /// selection. A null controller sets SelectedTabId to null, which the SelectedTabId change
        /// handler ignores.
        /// </summary>
        private void UpdateTabController(object oldValue)
        {
            if (oldValue is TabController controller)
                controller.TabSelected -= TabController_TabSelected;
            if (TabController == null)
            {
                SelectedTabId = null;
                return;
            }
            TabController.TabSelected += TabController_TabSelected;
            // Copies the id only when it differs, which avoids an extra selection pass and scroll
            // animation.
            if (TabController.SelectedTabId != SelectedTabId)
            {
                SelectedTabId = TabController.SelectedTabId;
            }
        }

        /// <summary>
        /// In controller mode the assignment is posted to the main thread after a 1 ms delay, so it
        /// runs in a later turn instead of inside the controller's event callback.
        /// </summary>
        private void TabController_TabSelected(object sender, string tabId)
        {
            if (ShouldSelectWithTabController)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(1);
                    SelectedTabId = tabId;
                });
            }
            else
            {
                SelectedTabId = tabId;
            }
        }

        public TabController TabController
        {
            get => (TabController)GetValue(TabControllerProperty);
            set => SetValue(TabControllerProperty, value);
        }

        /// <summary>
        /// Empty here. Called when ColorTheme changes or DynamicColorThemeName receives a non-null
        /// value; subclasses apply their styling in it.
        /// </summary>
        public virtual void UpdateStyle()
        {
        }

        /// <summary>
        /// Default placeholder is a 75 by 10 box centred vertically.
        /// </summary>
        public virtual View CreateLoadingBox()
        {
            return new LoadingBox
            {
                HeightRequest = 10, WidthRequest = 75, VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start
            };
        }
        
        /// <summary>
        /// Read in the base constructor, before any subclass constructor body has run, so an
        /// override cannot depend on state set there.
        /// </summary>
        public virtual double EmptyViewSpacing => 32;


        /// <summary>
        /// First tab that had no width when it was added. Its own SizeChanged, or the indicator's
        /// SizeChanged, later uses it to size the indicator.
        /// </summary>
        private BaseTabView _resizedChild;
        /// <summary>
        /// True while UpdateSelectedPositionAsync animates the scroll, so Tabs_Scrolled ignores
        /// those scroll events and does not move the indicator against the animation.
        /// </summary>
        private bool _isScrolling;

        /// <summary>
        /// Sizes the indicator to the first tab's content width, which is its width minus
        /// horizontal padding; with the template's 4-unit padding, an 88-wide tab gives 80. If the
        /// tab has no width yet, the work waits for its SizeChanged.
        /// </summary>
        private void StackLayout_ChildAdded(object sender, ElementEventArgs e)
        {
            if (TabsStackLayout.Children.FirstOrDefault() is BaseTabView tab)
            {
                if (tab.Width > 0)
                {
                    if (IndicatorView != null)
                        SetIndicatorScale(tab.Width - tab.Padding.HorizontalThickness);
                }
                else
                {
                    _resizedChild = tab;
                    _resizedChild.SizeChanged += Child_SizeChanged;
                }
            }

            TabsStackLayout.ChildAdded -= StackLayout_ChildAdded;
        }

        private void Child_SizeChanged(object sender, EventArgs e)
        {
            // Skips scaling when there is no indicator or its width is negative (not laid out
            // yet). Either way the handler unsubscribes, so it runs once.
            if (IndicatorView == null || IndicatorView.Width < 0)
            {
                _resizedChild.SizeChanged -= Child_SizeChanged;
                return;
            }

            SetIndicatorScale(_resizedChild.Width - _resizedChild.Padding.HorizontalThickness);
            _resizedChild.SizeChanged -= Child_SizeChanged;
        }

        /// <summary>
        /// ScaleX is the target width divided by the indicator's laid-out width; a 40-wide
        /// indicator under 80 units of tab content gets ScaleX 2. The callers set AnchorX to 0, so
        /// the scaled indicator grows from its left edge.
        /// </summary>
        protected virtual void SetIndicatorScale(double width)
        {
            IndicatorView.ScaleX = width / IndicatorView.Width;
        }

        /// <summary>
        /// Animates the same ratio over 250 ms with CubicInOut.
        /// </summary>
        protected virtual Task AnimateIndicatorScaleAsync(double width)
        {
            return IndicatorView.ScaleXTo(width / IndicatorView.Width, 250, Easing.CubicInOut);
        }

        /// <summary>
        /// Callback handed to the private TabController when it is constructed.
        /// </summary>
        private void OnTabSelected(string tabId)
        {
            SelectedTabId = tabId;
        }

        /// <summary>
        /// Overridable offset and width used for the indicator X position and the maximum scroll
        /// offset.
        /// </summary>
        protected virtual double TabsStackX => TabsScrollView.X;
        protected virtual double TabsStackWidth => TabsStackLayout.Width;

        /// <summary>
        /// Keeps the indicator under the selected tab during manual scrolling. Its X is TabsStackX
        /// + child.X + Padding.Left − ScrollX, clamped to no further left than one scaled indicator
        /// width before TabsStackX and no further right than the scroll view's right edge. For
        /// example, TabsStackX 0, child.X 300, padding 4 and ScrollX 250 give 54.
        /// </summary>
        private void Tabs_Scrolled(object sender, ScrolledEventArgs e)
        {
            // Skipped during programmatic scroll animation and while disabled.
            if (_isScrolling || !IsEnabled)
                return;
            var views = TabsStackLayout.Children
                .FirstOrDefault(tab => (tab.BindingContext as ITabViewModel).TabId == SelectedTabId);
            // A width of −1 means the indicator has not been laid out yet.
            if (views is BaseTabView child && IndicatorView != null && IndicatorView.Width != -1)
            {
                var translationX =TabsStackX + child.X + child.Padding.Left - TabsScrollView.ScrollX;
                var width = IndicatorView.Width * IndicatorView.ScaleX;
                IndicatorView.TranslationX = Math.Min(Math.Max(-width + TabsStackX, translationX), TabsScrollView.Width + TabsScrollView.X);
            }
        }

        /// <summary>
        /// Null restores the placeholders, and an empty sequence returns without changing anything.
        /// A non-ITabViewModel enumerable skips binding but still reaches the indicator step. Each
        /// model gets its click command and enabled flag before binding, so the generated views
        /// bind them at once.
        /// </summary>
        public void UpdateTabsItemsSource(IEnumerable itemsSource, bool isInitialSet)
        {
            if (itemsSource == null)
            {
                TabsScrollView.Content = EmptyStackLayout;
                return;
            }

            if (itemsSource is IEnumerable<ITabViewModel> tabs)
            {
                if (!tabs.Any())
                    return;

                foreach (var tab in tabs)
                {
                    EnableTab(tab);
                }

                BindableLayout.SetItemsSource(TabsStackLayout, tabs);
                // For NetworkScrollingTabs, its ParentStackLayout becomes the scroll content
                // instead of the bare TabsStackLayout.
                if(this is NetworkScrollingTabs networkScrollingTabs)
                    TabsScrollView.Content = networkScrollingTabs.ParentStackLayout;
                else
                    TabsScrollView.Content = TabsStackLayout;
                // Selects the first item when none is marked selected; the assignment runs the
                // full selection pass through the property change handler.
                if (ShouldSelectWithTabController)
                {
                    var selectedTab = tabs.Any(tab => tab.IsSelected);
                    if (!selectedTab)
                    {
                        SelectedTabId = tabs.FirstOrDefault().TabId;
                    }
                }
            }

            // Only a source replacing an earlier one repositions the indicator here; the first
            // assignment leaves that to the selection and size-change paths.
            if (!isInitialSet)
            {
                CorrectIndicatorViewPosition();
            }
        }

        /// <summary>
        /// The click command either asks the external controller to select the tab or sets
        /// SelectedTabId directly, then raises TabClicked with the id either way. IsSelected comes
        /// from the private controller, so a source supplied again keeps the current highlight.
        /// </summary>
        private void EnableTab(ITabViewModel tab)
        {
            tab.OnClickCommand = new Command(() =>
            {
                if (ShouldSelectWithTabController && TabController != null)
                {
                    TabController.SelectTab(tab.TabId);
                }
                else
                {
                    SelectedTabId = tab.TabId;
                }

                TabClicked?.Invoke(this, tab.TabId);
            });
            tab.IsEnabled = true;
            tab.IsSelected = tab.TabId == _tabController.SelectedTabId;
        }

        /// <summary>
        /// Raised after each click, once selection has been requested.
        /// </summary>
        public event EventHandler<string> TabClicked;

        /// <summary>
        /// Invoked at the end of each UpdateSelectedPositionAsync run that finishes while enabled.
        /// </summary>
        public Action ScrollToTop { get; set; }

        /// <summary>
        /// Starts the controller's async trigger, finds the selected view, runs the immediate UI
        /// callback, computes a centred scroll target, then animates scroll, indicator translation
        /// and scale together. After that it re-enables scrolling, awaits the trigger result for
        /// UpdateUICallback, and finally calls ScrollToTop.
        /// </summary>
        public async Task UpdateSelectedPositionAsync()
        {
            if (SelectedTabId == null || !IsEnabled)
                return;
            object tabResponse = null;
            var tabResponseTask = Task.FromResult(tabResponse);
            // A width of −1 means the tab row has not been laid out yet, so the method returns
            // before starting the trigger.
            if (TabsStackLayout.Width == -1)
                return;
            if (IsEnabled)
            {
                // The trigger starts before any animation so its work overlaps the scrolling; its
                // result is awaited only near the end.
                if (TabController?.TriggerAsync != null)
                {
                    tabResponseTask = TabController.TriggerAsync(_tabController.SelectedTabId);
                }
            }
                
            var child = TabsStackLayout.Children
                .FirstOrDefault(tab => (tab.BindingContext as ITabViewModel).TabId == _tabController.SelectedTabId) as BaseTabView;
            // If the selected id has no generated view, the method may fall back to the first
            // item. That assignment re-enters this method through the SelectedTabId change
            // handler.
            if (child == null)
            {
                if (ShouldSelectFirstTabByDefault)
                    SelectedTabId = ((TabsItemsSource as IEnumerable<ITabViewModel>)?.FirstOrDefault())?.TabId;
                return;
            }
            
            if (IsEnabled)
            {
                if (TabController?.ImmediateUICallback != null)
                {
                    // Single-millisecond yields before and after the immediate callback let
                    // pending main-thread work run around it.
                    await Task.Delay(1);
                    if (!string.IsNullOrEmpty(_tabController?.SelectedTabId))
                    {
                        TabController?.ImmediateUICallback?.Invoke(_tabController?.SelectedTabId);
                        await Task.Delay(1);
                    }
                }
            }
            
            // Centres the tab's content width in the viewport. For child.X 400, stack X 0,
            // viewport 360 and content 80: 400 − (360 − 80) / 2 = 260. The result is then clamped
            // between 0 and the stack width minus the viewport width.
            double scrollToX = child.X + TabsStackLayout.X -
                               (TabsScrollView.Width - (child.Width - child.Padding.HorizontalThickness)) / 2;
            scrollToX = Math.Max(0, scrollToX);
            scrollToX = Math.Min(TabsStackWidth - TabsScrollView.Width, scrollToX);

            Task scrollTask;
            // No scroll is needed when the target is within 1 unit of the current offset, the tab
            // sits more than 16 units inside the viewport's right side (allowing for its width),
            // and the indicator is already enabled or absent. The same path runs whenever the
            // control is disabled. The indicator is then placed against the current offset.
            if (Math.Abs(scrollToX - TabsScrollView.ScrollX) < 1 && (child.X - TabsScrollView.ScrollX <
                                                                        TabsScrollView.Width -
                                                                        (child.Width -
                                                                         child.Padding.HorizontalThickness) - 16)
                                                                 && (IndicatorView?.IsEnabled ?? true)
                                                                 || !IsEnabled)
            {
                scrollTask = Task.CompletedTask;
                scrollToX = TabsScrollView.ScrollX;
                await Task.Delay(1);
            }
            else
            {
                // AboutEqual uses a relative tolerance; only a real difference starts an animation
                // and sets _isScrolling.
                _isScrolling = !AboutEqual(scrollToX, TabsScrollView.ScrollX);
                if (_isScrolling)
                {
                    // Cancellation is requested after one second. On Android it aborts the running
                    // animation; elsewhere the token only affects Task.Run if it has not started
                    // yet.
                    var cts = new CancellationTokenSource();
                    scrollTask = ScrollToAsync(scrollToX, cts.Token);
                    cts.CancelAfter(1000);
                }
                else
                {
                    scrollTask = Task.CompletedTask;
                    await Task.Delay(1);
                }
            }

            TabsScrollView.IsEnabled = false;
            if (IndicatorView != null)
            {
                // AnchorX 0 makes scaling extend rightward from the left edge, which matches the
                // translation measured to the tab's left content edge.
                IndicatorView.AnchorX = 0;
                // On first placement (indicator still disabled), or when the control is disabled,
                // the indicator jumps straight to the tab and is revealed. Otherwise scale,
                // translation and scroll animate together and are awaited as a group.
                if (!IndicatorView.IsEnabled || !IsEnabled)
                {
                    SetIndicatorScale(child.Width - child.Padding.HorizontalThickness);
                    IndicatorView.TranslationX = TabsStackX + child.X + child.Padding.Left - scrollToX;
                    IndicatorView.IsEnabled = true;
                    IndicatorView.Opacity = 1;
                }
                else
                {
                    var scaleTask = AnimateIndicatorScaleAsync(child.Width - child.Padding.HorizontalThickness);
                    var translateTask = IndicatorView.TranslateTo(TabsStackX + child.X + child.Padding.Left - scrollToX, 0, 250,
                        Easing.CubicInOut);
                    await Task.WhenAll(translateTask, scaleTask, scrollTask);
                }
            }
            TabsScrollView.IsEnabled = true;
            _isScrolling = false;
            if (IsEnabled)
            {
                if (TabController?.UpdateUICallback != null)
                {
                    // The trigger result is awaited only here, so without an UpdateUICallback it
                    // is never awaited.
                    tabResponse = await tabResponseTask;
                    TabController.UpdateUICallback(_tabController.SelectedTabId, tabResponse);
                }
            }
            if (IsEnabled)
            {
                ScrollToTop?.Invoke();
            }
        }

        /// <summary>
        /// On Android a custom 250 ms CubicInOut animation with a 16 ms rate calls non-animated
        /// ScrollToAsync with each interpolated X. Its finished callback completes the
        /// TaskCompletionSource, whether the animation ends or is aborted by the token. Other
        /// platforms use animated ScrollToAsync on the main thread.
        /// </summary>
        private async Task ScrollToAsync(double x, CancellationToken cancellationToken)
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                const string animationName = "ScrollTo";
                var animationTcs = new TaskCompletionSource<bool>();
                var animation = new Animation(value => TabsScrollView.ScrollToAsync(value, 0, false), TabsScrollView.ScrollX, x);
                animation.Commit(this, animationName, 16, 250, Easing.CubicInOut, (value, canceled) => animationTcs.TrySetResult(true));
                using (cancellationToken.Register(() =>
                {
                    if (this.AnimationIsRunning(animationName))
                        this.AbortAnimation(animationName);
                }))
                {
                    await animationTcs.Task;
                }
            }
            else
            {
                await Task.Run(async () =>
                {
                    await Device.InvokeOnMainThreadAsync(async () =>
                    {
                        await TabsScrollView.ScrollToAsync(x, 0, true);
                    });
                }, cancellationToken);
            }
        }

        /// <summary>
        /// The tolerance is 1e-15 times the larger magnitude. For 200 and 200.5 the epsilon is
        /// about 2e-13, far below the 0.5 difference, so the result is false; when both are 0 only
        /// exact equality passes.
        /// </summary>
        public static bool AboutEqual(double x, double y)
        {
            double epsilon = Math.Max(Math.Abs(x), Math.Abs(y)) * 1e-15;
            return Math.Abs(x - y) <= epsilon;
        }

        public static readonly BindableProperty TabsItemsSourceProperty =
            BindableProperty.Create(nameof(TabsItemsSource), typeof(IEnumerable), typeof(ScrollingTabs), null, BindingMode.OneWay,
                propertyChanged: HandleTabsItemsSourcePropertyChanged);

        /// <summary>
        /// The first non-null source counts as the initial set because oldValue is null. Null new
        /// values are ignored here, so the placeholder branch of UpdateTabsItemsSource runs only
        /// when it is called directly.
        /// </summary>
        private static void HandleTabsItemsSourcePropertyChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            if (newValue != null)
                (bindable as ScrollingTabs)?.UpdateTabsItemsSource(newValue as IEnumerable, oldValue == null);
        }

        public IEnumerable TabsItemsSource
        {
            get => (IEnumerable)GetValue(TabsItemsSourceProperty);
            set => SetValue(TabsItemsSourceProperty, value);
        }

        private View _indicatorView;

        /// <summary>
        /// The first assignment goes through UpdateIndicatorView. A replacement swaps the Grid
        /// child and marks the new view disabled, so the next positioning places it without
        /// animation.
        /// </summary>
        public View IndicatorView
        {
            get => _indicatorView;
            set
            {
                if (_indicatorView != null)
                {
                    _indicatorView.SizeChanged -= IndicatorView_SizeChanged;
                    Children.Remove(_indicatorView);
                    _indicatorView = value;
                    Children.Add(_indicatorView);
                    _indicatorView.IsEnabled = false;
                }
                else
                {
                    _indicatorView = value;
                    UpdateIndicatorView();
                }
            }
        }

        /// <summary>
        /// The indicator starts hidden and disabled with a temporary offset and scale. The disabled
        /// state makes the positioning code jump and reveal it instead of animating from these
        /// values.
        /// </summary>
        private void UpdateIndicatorView()
        {
            if (IndicatorView == null)
                return;
            IndicatorView.Opacity = 0;
            IndicatorView.AnchorX = 0;
            IndicatorView.TranslationX = 16;
            IndicatorView.ScaleX = 2;
            IndicatorView.IsEnabled = false;
            IndicatorView.SizeChanged += IndicatorView_SizeChanged;
            Children.Add(IndicatorView);
        }

        /// <summary>
        /// Once the indicator has a real width, it is scaled to the pending first tab and the
        /// selection is passed to the private controller again. If a tab is selected and the
        /// indicator is still disabled, it is then positioned. With no pending tab, the handler
        /// only unsubscribes.
        /// </summary>
        private void IndicatorView_SizeChanged(object sender, EventArgs e)
        {
            if (IndicatorView.Width == -1)
                return;
            if(_resizedChild == null)
            {
                IndicatorView.SizeChanged -= IndicatorView_SizeChanged;
                return;
            }
            SetIndicatorScale(_resizedChild.Width - _resizedChild.Padding.HorizontalThickness);
            IndicatorView.SizeChanged -= IndicatorView_SizeChanged;
            _tabController.SelectTab(SelectedTabId);
            if(SelectedTabId!=null && !IndicatorView.IsEnabled && !IndicatorView.IsEnabled)
                CorrectIndicatorViewPosition();
        }

        /// <summary>
        /// Places the indicator without animation. Passing x replaces the current scroll offset in
        /// the calculation, and scaling is skipped when the tab's content width would be negative.
        /// </summary>
        public void CorrectIndicatorViewPosition(double? x = null)
        {
            if (IndicatorView == null)
                return;
            IndicatorView.AnchorX = 0;
            var child = TabsStackLayout.Children.FirstOrDefault(tab =>
                (tab.BindingContext as ITabViewModel).TabId == _tabController.SelectedTabId) as BaseTabView;
            if (child == null)
            {
                if (ShouldSelectFirstTabByDefault)
                    SelectedTabId = ((TabsItemsSource as IEnumerable<ITabViewModel>)?.FirstOrDefault())?.TabId;
                return;
            }
            if(child.Width - child.Padding.HorizontalThickness >= 0)
                SetIndicatorScale(child.Width - child.Padding.HorizontalThickness);
            if (!IndicatorView.IsEnabled)
            {
                IndicatorView.IsEnabled = true;
                IndicatorView.Opacity = 1;
            }
            IndicatorView.TranslationX = TabsStackX + child.X + child.Padding.Left - (x ?? TabsScrollView.ScrollX);
        }

        private DataTemplate _tabViewItemTemplate;

        /// <summary>
        /// Each assignment rebuilds the stack's item template.
        /// </summary>
        public DataTemplate TabViewItemTemplate
        {
            get => _tabViewItemTemplate;
            set
            {
                _tabViewItemTemplate = value;
                UpdateTabViewItemTemplate();
            }
        }
        
        /// <summary>
        /// Wraps the given template: each item must be a BaseTabView, gets 4 units of padding on
        /// each side (the 8 that width calculations subtract), takes ColorTheme from this control,
        /// and binds Name, IsNew, IsSelected, OnClickCommand and IsEnabled from its view model.
        /// </summary>
        private void UpdateTabViewItemTemplate()
        {
            if (TabViewItemTemplate == null)
                return;
            BindableLayout.SetItemTemplate(TabsStackLayout, new DataTemplate(() =>
            {
                var item = TabViewItemTemplate.CreateContent() as BaseTabView;
                item.Padding = new Thickness(4, 0);
                item.SetBinding(BaseTabView.ColorThemeProperty, new Binding(nameof(ColorTheme), source: this));
                item.SetBinding(BaseTabView.TextProperty, "Name");
                item.SetBinding(BaseTabView.IsNewProperty, "IsNew");
                item.SetBinding(TapGrid.IsSelectedProperty, "IsSelected");
                item.SetBinding(TapGrid.TapCommandProperty, "OnClickCommand");
                item.SetBinding(TapGrid.IsTapAreaEnabledProperty, "IsEnabled");
                item.SetBindings();
                return item;
            }));
        }

        /// <summary>
        /// TwoWay, so selections made inside the control flow back to the bound source.
        /// </summary>
        public static readonly BindableProperty SelectedTabIdProperty = BindableProperty.Create(
            nameof(SelectedTabId), typeof(string), typeof(ScrollingTabs), null, BindingMode.TwoWay, propertyChanged: HandleSelectedTabIdPropertyChanged);

        private static void HandleSelectedTabIdPropertyChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            if (!(bindable is ScrollingTabs tabs))
                return;
            // A null id is ignored, so clearing the selection leaves the previous IsSelected flags
            // and indicator in place.
            if (newValue == null)
                return;
            tabs.UpdateSelectedTabId(oldValue == null);
        }

        /// <summary>
        /// Runs when an external controller is bound, on the first non-null set, or when the id
        /// differs from the private controller's. It marks each model, syncs the private
        /// controller, then queues the positioning animation only while enabled.
        /// </summary>
        private void UpdateSelectedTabId(bool isFirstSet)
        {
            var tabId = _tabController.SelectedTabId;
            if (TabController != null || isFirstSet || SelectedTabId != tabId)
            {
                if (TabsItemsSource is IEnumerable<ITabViewModel> tabs)
                {
                    foreach (var tab in tabs)
                    {
                        tab.IsSelected = tab.TabId == SelectedTabId;
                    }
                }

                _tabController.SelectTab(SelectedTabId);

                if (!IsEnabled)
                    return;
                Device.BeginInvokeOnMainThread(async () =>
                {
                   await UpdateSelectedPositionAsync();
                });
            }
        }

        public string SelectedTabId
        {
            // Converts the stored value to a string; returns null when unset.
            get => GetValue(SelectedTabIdProperty)?.ToString();
            set => SetValue(SelectedTabIdProperty, value);
        }

        public ScrollView ScrollView => TabsScrollView;

        /// <summary>
        /// Detaching unsubscribes both event handlers and disposes the private controller.
        /// Reattaching after a detach resubscribes (removing first so the handler is not added
        /// twice) and creates a new private controller seeded with the current SelectedTabId.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null)
            {
                if (TabController != null)
                    TabController.TabSelected -= TabController_TabSelected;
                if (TabsScrollView != null)
                    TabsScrollView.Scrolled -= Tabs_Scrolled;
                _tabController?.Dispose();
                _detachedFromParent = true;
            }
            else if (_detachedFromParent)
            {
                _detachedFromParent = false;
                if (TabController != null)
                {
                    TabController.TabSelected -= TabController_TabSelected;
                    TabController.TabSelected += TabController_TabSelected;
                }
                if (TabsScrollView != null)
                    TabsScrollView.Scrolled += Tabs_Scrolled;
                _tabController = new TabController(OnTabSelected);
                _tabController.SelectTab(SelectedTabId);
            }
        }
    }
}
