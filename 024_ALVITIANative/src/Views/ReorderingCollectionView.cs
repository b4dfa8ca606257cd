/*
 * Shows OrderedItem views in a scrolling row or column and animates moves when ItemsSource is
 * replaced. iOS hosts a CollectionView, while other platforms bind a StackLayout inside a
 * ScrollView. Scroll events record the offset. When the new list shares items with the old one,
 * the on-screen items are copied into a disabled snapshot ScrollView layered above. The real view
 * is then hidden and given the new list underneath. Each copy slides by its index change or fades
 * out, and the real view fades back in before the snapshot is hidden. Orientation, padding and the
 * template are applied to both the real layout and the snapshot layout.
 */
using Xamarin.Forms;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using System.Linq;

namespace ALVITIA.Native.Views
{
    public class ReorderingCollectionView : Grid
    {
        /// <summary>
        /// This duration, in milliseconds, is used for every slide and fade.
        /// </summary>
        private static readonly uint AnimationDuration = 300;
        private CollectionView _collectionView;
        private ScrollView _scrollView;
        private StackLayout _stackLayout;
        private StackLayout _snapshotStackLayout;
        private ScrollView _snapshotScrollView;
        private DisabledScrollScrollView _iOSEmptyView;
        /// <summary>
        /// Holds the latest scroll offset along either axis. UpdateItemsSource compares it across a
        /// delay to detect scrolling and divides it by ItemSize to find the first visible item.
        /// </summary>
        private double _scrollAmount;

        public ReorderingCollectionView()
        {
            // The snapshot layout must exist before AddScrollingView. The snapshot is added to the
            // Grid last, so it draws above the real view.
            _snapshotStackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0d,
            };
            AddScrollingView();
            // Disabled so the user cannot scroll the copy. It stays visible on iOS until the first
            // reorder hides it.
            _snapshotScrollView = new ScrollView()
            {
                Orientation = ScrollOrientation.Horizontal,
                IsEnabled = false,
                Content = _snapshotStackLayout,
                IsVisible = Device.RuntimePlatform == "iOS",
            };
            Children.Add(_snapshotScrollView);
        }

        public void ScrollToFirst()
        {
            if (_collectionView != null)
            {
                // Scrolls to index 0; the group index -1 means the items are not grouped.
                _collectionView.ScrollTo(0, -1, ScrollToPosition.MakeVisible);
            }
            if (_scrollView != null)
            {
                // The ScrollView scroll is posted to the main thread and animated.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await _scrollView.ScrollToAsync(0, 0, true);
                });
            }
        }

        private void AddScrollingView()
        {
            // Exactly one of _collectionView and _scrollView is created, and the rest of the class
            // branches on which is non-null.
            if (Device.RuntimePlatform == "iOS")
            {
                // Inside this branch the platform ternaries always pick -1. MeasureFirstItem sizes
                // every item like the first, matching the fixed ItemSize arithmetic.
                _collectionView = new CollectionView() {
                    EmptyView = new BoxView() {Color = Color.Transparent},
                    ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal),
                    TranslationY = (Device.RuntimePlatform == "iOS") ? -1 : 0,
                    TranslationX = (Device.RuntimePlatform == "iOS") ? -1 : 0,
                    HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                    VerticalScrollBarVisibility = ScrollBarVisibility.Never,
                    ItemSizingStrategy = ItemSizingStrategy.MeasureFirstItem,

                };
                Children.Add(_collectionView);
                _collectionView.Scrolled += _collectionView_Scrolled;
            }
            else
            {
                _stackLayout = new StackLayout()
                {
                    Spacing = 0,
                    Orientation = StackOrientation.Horizontal,
                };
                _scrollView = new ScrollView()
                {
                    Orientation = ScrollOrientation.Horizontal,
                    HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                    VerticalScrollBarVisibility = ScrollBarVisibility.Never,
                };
                Children.Add(_scrollView);
                _scrollView.Scrolled += _scrollView_Scrolled;
            }
        }

        private void _scrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            // Only one axis scrolls, so Max picks it; for example, ScrollX 250 and ScrollY 0 give
            // 250.
            _scrollAmount = Math.Max(e.ScrollX, e.ScrollY);
        }

        private void _collectionView_Scrolled(object sender, ItemsViewScrolledEventArgs e)
        {
            _scrollAmount = Math.Max(e.HorizontalOffset, e.VerticalOffset);
        }

        /// <summary>
        /// List properties compare by reference, so editing the same list in place raises no
        /// change. A new list instance must be assigned to trigger a reorder.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
        BindableProperty.Create(
            nameof(ItemsSource),
            typeof(List<OrderedItem>),
            typeof(ReorderingCollectionView),
            propertyChanged: HandleItemsSourcePropertyChanged);

        private static void HandleItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as ReorderingCollectionView).UpdateItemsSource(oldValue as List<OrderedItem>, newValue as List<OrderedItem>);
        }

        public List<OrderedItem> ItemsSource
        {
            get { return (List<OrderedItem>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        private void SetItemsSource(List<OrderedItem> newOrder)
        {
            if (_collectionView == null)
            {
                // Puts the stack layout back as content if UpdateEmptyView replaced it. From then
                // on the stack layout remains the content whatever the list length.
                if (_scrollView.Content != _stackLayout)
                {
                    _scrollView.Content = _stackLayout;
                }
                BindableLayout.SetItemsSource(_stackLayout, newOrder);
            }
            else
            {
                // The overlay is removed first so re-adding it cannot duplicate it.
                if(_iOSEmptyView != null)
                {
                    // Drops the empty-view overlay once items are assigned, and shows it again for an empty list.
                    Children.Remove(_iOSEmptyView);
                    if (newOrder == null || newOrder.Count == 0)
                    {
                        Children.Add(_iOSEmptyView);
                    }
                }
                // Assigns the property's current value, which is the latest list even when this
                // runs after the animation delay.
                _collectionView.ItemsSource = ItemsSource;
            }
        }

        private void UpdateItemsSource(List<OrderedItem> oldOrder, List<OrderedItem> newOrder)
        {
            // There is no animation when either list is null or the lists share no item under
            // Intersect's equality. The new list is simply assigned on the main thread.
            if (oldOrder == null
                || newOrder == null
                || oldOrder.Intersect(newOrder).Count() == 0)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    SetItemsSource(newOrder);
                });
                return;
            }
            var startingScrollAmount = _scrollAmount;
            // ItemSize must be positive, or this divides by zero. For example, scroll 250 with
            // ItemSize 100 gives 2.5, and Skip truncates it to 2.
            var startingIndex = _scrollAmount / ItemSize;
            // Evaluated later, so it uses the offset at animation time. For example, 250 % 100 =
            // 50 shifts the snapshot by -50 to line up with the half-scrolled item.
            Func<double> scrollOffset = () => _scrollAmount % ItemSize;
            // Adds 2 to cover partly shown items at both ends. For example, width 360 with size
            // 100 gives 3 + 2 = 5 items.
            var itemsOnScreen = (int)((Orientation == ItemsLayoutOrientation.Horizontal ? Width : Height) / ItemSize) + 2;
            var onScreenViewModels = oldOrder.Skip((int)startingIndex).Take(itemsOnScreen).ToList();
            // IndexOf returns -1 for an item missing from newOrder, which Slide turns into a
            // translation that the clamp below always rejects.
            var slides = onScreenViewModels.Select((child, index) => new Slide(oldOrder.IndexOf(child), newOrder?.IndexOf(child) ?? 0, index, ItemSize)).ToList();
            // The snapshot wrappers keep Opacity 1, so hiding the originals at 0 does not hide the
            // copies.
            var snapshotVms = onScreenViewModels.Select(vm => new SnapShotOrderedItem(vm));
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(100);
                // Any scroll during the delay invalidates the captured offset and indexes, so the
                // list is assigned without animation.
                if (_scrollAmount != startingScrollAmount)
                {
                    //if there was a scroll event, just update and wait for the next inevitable reorder event to trigger this again.
                    SetItemsSource(ItemsSource);
                    return;
                }
                View scrollingView = _scrollView;
                if (scrollingView == null)
                {
                    scrollingView = _collectionView;
                }
                scrollingView.IsEnabled = false;
                SetTranslation(_snapshotStackLayout, -scrollOffset());
                BindableLayout.SetItemsSource(_snapshotStackLayout, snapshotVms);

                //Not the nicest way of doing this. But I didn't find anyway to get it to line up right away after setting the BindableLayout. It kept using the top left corner as its point of reference. 
                await Task.Delay(100);
                _snapshotScrollView.IsVisible = true;
                // The real view is hidden only after the snapshot shows, so the copy covers the
                // swap.
                scrollingView.Opacity = 0;
                onScreenViewModels.ForEach(listVM =>
                {
                    listVM.Opacity = 0;
                });
                // The new list goes in while the real view is invisible. It becomes visible again
                // through the fade at 434.
                SetItemsSource(ItemsSource);
                List<Task> xAnimations = new List<Task>();
                foreach (var slide in slides)
                {
                    var snapshotView = _snapshotStackLayout.Children[slide.StackIndex];
                    var translation = slide.Translation;
                    // offset by size of view: if moving to the left, the transition should start to the left of the scrollable side; and vice versa
                    var offset = Orientation == ItemsLayoutOrientation.Horizontal ? snapshotView.X : snapshotView.Y;
                    // Clamps the move so a copy ends no farther than just past the visible edge.
                    // For example, with Width 360 and a 100-wide copy at X 100, a +500 move clamps
                    // to 360.
                    translation = Math.Min(Width + snapshotView.Width - offset, translation);
                    translation = Math.Max(-offset - ItemSize, translation);

                    // Unclamped moves slide. Any clamped move, including a removed item's
                    // int.MaxValue, makes the copy fade out instead.
                    if (slide.Translation == translation)
                    {
                        xAnimations.Add(Device.InvokeOnMainThreadAsync(async () =>
                        {
                            await TranslateTo(snapshotView, translation);
                            // Pins the final translation after the animation completes.
                            SetTranslation(snapshotView, slide.Translation);
                        }));
                    }
                    else
                    {
                        xAnimations.Add(snapshotView.FadeTo(0, AnimationDuration, Easing.CubicInOut));
                    }
                }
                // Slides, fades and the real view's fade-in run in parallel, and cleanup waits for
                // all of them.
                await Task.WhenAll(Task.WhenAll(xAnimations), scrollingView.FadeTo(1, AnimationDuration, Easing.CubicInOut));
                // Every item in the new list is made visible again, including those hidden at 408
                // that remain in it.
                newOrder?.ForEach(listVM =>
                {
                    listVM.Opacity = 1;
                });
                _snapshotScrollView.IsVisible = false;
                scrollingView.IsEnabled = true;
            });
        }

        /// <summary>
        /// ItemSize has no change handler and is read only during a reorder. It must equal each
        /// item's extent along the scroll axis.
        /// </summary>
        public static readonly BindableProperty ItemSizeProperty =
        BindableProperty.Create(
            nameof(ItemSize),
            typeof(double),
            typeof(ReorderingCollectionView),
            0d,
            defaultBindingMode: BindingMode.OneTime);
        public double ItemSize
        {
            get { return (double)GetValue(ItemSizeProperty); }
            set { SetValue(ItemSizeProperty, value); }
        }

        public static readonly BindableProperty ContentPaddingProperty =
        BindableProperty.Create(
            nameof(ContentPadding),
            typeof(double),
            typeof(ReorderingCollectionView),
            defaultBindingMode: BindingMode.OneTime,
            propertyChanged: HandleContentPaddingPropertyChanged);

        private static void HandleContentPaddingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as ReorderingCollectionView).UpdateContentPadding();
        }

        /// <summary>
        /// Pads both ends of the layouts along the scroll axis. The CollectionView instead gets a
        /// leading header box of that size.
        /// </summary>
        private void UpdateContentPadding()
        {
            if (Orientation == ItemsLayoutOrientation.Horizontal)
            {
                // Thickness(h, v) puts ContentPadding on left and right only.
                var padding = new Thickness(ContentPadding, 0);
                _snapshotStackLayout.Padding = padding;
                if (_collectionView != null)
                {
                    _collectionView.Header = new BoxView() { WidthRequest = ContentPadding };
                }
                else if (_stackLayout != null)
                {
                    _stackLayout.Padding = padding;
                }
            }
            else
            {
                var padding = new Thickness(0, ContentPadding);
                _snapshotStackLayout.Padding = padding;
                if (_collectionView != null)
                {
                    _collectionView.Header = new BoxView() { HeightRequest = ContentPadding };
                }
                else if (_stackLayout != null)
                {
                    _stackLayout.Padding = padding;
                }
            }
        }
        public double ContentPadding
        {
            get { return (double)GetValue(ContentPaddingProperty); }
            set { SetValue(ContentPaddingProperty, value); }
        }

        public static readonly BindableProperty OrientationProperty =
        BindableProperty.Create(
            nameof(Orientation),
            typeof(ItemsLayoutOrientation),
            typeof(ReorderingCollectionView),
            ItemsLayoutOrientation.Horizontal,
            defaultBindingMode: BindingMode.OneTime,
            propertyChanged: HandleOrientationPropertyChanged);

        private static void HandleOrientationPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as ReorderingCollectionView).UpdateOrientation();
        }

        public ItemsLayoutOrientation Orientation
        {
            get { return (ItemsLayoutOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        /// <summary>
        /// The default is Horizontal, so this runs only when the value is set to Vertical or back.
        /// The padding is re-applied at the end because its axis depends on orientation, so the
        /// order in which the properties are set does not matter.
        /// </summary>
        private void UpdateOrientation()
        {
            if (_collectionView != null)
            {
                _collectionView.ItemsLayout = new LinearItemsLayout(Orientation);
            }
            switch (Orientation)
            {
                case ItemsLayoutOrientation.Vertical:
                    _snapshotStackLayout.Orientation = StackOrientation.Vertical;
                    _snapshotScrollView.Orientation = ScrollOrientation.Vertical;
                    if (_scrollView != null)
                    {
                        _scrollView.Orientation = ScrollOrientation.Vertical;
                        _stackLayout.Orientation = StackOrientation.Vertical;
                    }
                    break;
                case ItemsLayoutOrientation.Horizontal:
                    _snapshotStackLayout.Orientation = StackOrientation.Horizontal;
                    _snapshotScrollView.Orientation = ScrollOrientation.Horizontal;
                    if (_scrollView != null)
                    {
                        _scrollView.Orientation = ScrollOrientation.Horizontal;
                        _stackLayout.Orientation = StackOrientation.Horizontal;
                    }
                    break;
            }
            UpdateContentPadding();
        }

        public static readonly BindableProperty ItemTemplateProperty =
        BindableProperty.Create(
            nameof(ItemTemplate),
            typeof(DataTemplate),
            typeof(ReorderingCollectionView),
            defaultBindingMode: BindingMode.OneTime,
            propertyChanged: HandleItemTemplatePropertyChanged);

        private static void HandleItemTemplatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as ReorderingCollectionView).UpdateItemTemplate();
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        private void UpdateItemTemplate()
        {
            if (ItemTemplate == null)
            {
                return;
            }
            // The snapshot uses the same template so the copies look like the real items.
            BindableLayout.SetItemTemplate(_snapshotStackLayout, ItemTemplate);
            if (_collectionView == null)
            {
                BindableLayout.SetItemTemplate(_stackLayout, ItemTemplate);
            }
            else
            {
                _collectionView.ItemTemplate = ItemTemplate;
            }
        }

        public static readonly BindableProperty EmptyViewProperty =
        BindableProperty.Create(
            nameof(EmptyView),
            typeof(View),
            typeof(ReorderingCollectionView),
            defaultBindingMode: BindingMode.OneTime,
            propertyChanged: HandleEmptyViewPropertyChanged);

        private static void HandleEmptyViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as ReorderingCollectionView).UpdateEmptyView();
        }

        private void UpdateEmptyView()
        {
            // A null EmptyView is ignored, so an earlier overlay or content is left in place.
            if (EmptyView == null)
            {
                return;
            }
            if (_collectionView != null)
            {
                // The overlay is added after the snapshot, so it draws above both views.
                // SetItemsSource removes it and adds it back for a null or empty list.
                _iOSEmptyView = new DisabledScrollScrollView()
                {
                    Content = EmptyView,
                    Orientation = ScrollOrientation.Both,
                };
                Children.Add(_iOSEmptyView);
            }
            else
            {
                // On this path the empty view replaces the stack layout until the first
                // SetItemsSource call.
                _scrollView.Content = EmptyView;
            }
        }

        public View EmptyView
        {
            get { return (View)GetValue(EmptyViewProperty); }
            set { SetValue(EmptyViewProperty, value); }
        }

        /// <summary>
        /// Applies the offset along the scroll axis only.
        /// </summary>
        private void SetTranslation(VisualElement visualElement, double translation)
        {
            switch (Orientation)
            {
                case ItemsLayoutOrientation.Horizontal:
                    visualElement.TranslationX = translation;
                    break;
                case ItemsLayoutOrientation.Vertical:
                    visualElement.TranslationY = translation;
                    break;
            }
        }

        private Task TranslateTo(VisualElement visualElement, double translation)
        {
            switch (Orientation)
            {
                case ItemsLayoutOrientation.Horizontal:
                    return visualElement.TranslateTo(translation, 0, AnimationDuration, Easing.CubicInOut);
                case ItemsLayoutOrientation.Vertical:
                    return visualElement.TranslateTo(0, translation, AnimationDuration, Easing.CubicInOut);
            }

            // Only reached for an orientation value outside the two cases.
            return Task.CompletedTask;
        }
    }
}
