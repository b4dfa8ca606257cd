/*
 * Places a ScrollPositionListView inside a Grid. The list header is built from MovingHeader
 * followed by one instance of the StickyScrollView template, NativeView and LowerMovingHeader. A
 * second instance of the template, backed by a gradient, is overlaid at the top and shown once the
 * list's scroll offset reaches the measured MovingHeader height. Every property setter calls
 * UpdateView, which builds this layout only after all required inputs are present and does nothing
 * after that. Each list scroll raises Scrolled with the offset and its change, swaps between the
 * pinned and in-list copies, and copies the horizontal offset across unless ShouldScrollManually
 * is set. Image requests are paused during flings.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.ImageLoading;
using MagicGradients;
using MagicGradients.Builder;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A list whose header scrolls away; once the moving header is scrolled past, a copy of the sticky content stays pinned at the top
    /// </summary>
    public class StickyScrollViewHeaderListView : Grid
    {
        public struct ScrollEventArgs
        {
            public double VerticalDelta { get; set; }
            public double VerticalOffset { get; set; }
        }

        /// <summary>
        /// Implemented by the pinned scroll view's binding context; the captured instance is the
        /// target item for ScrollToTop.
        /// </summary>
        public interface ICanScrollToX
        {
            Task ScrollToX(double x);

            double ScrollX { get; set; }
        }

        DataTemplate _stickyScrollView;
        View _nativeView;
        View _lowerMovingHeader;
        View _movingHeader;
        View _customFooter;
        ScrollPositionListView _listView;
        /// <summary>
        /// Stays null until the pinned scroll view gets a binding context implementing
        /// ICanScrollToX.
        /// </summary>
        ICanScrollToX _unstuckHeaderViewModel;

        ScrollView _stuckHeaderScrollView;
        ScrollView _movingStickyScrollView;
        StackLayout _movingStickyHeaderStackLayout;
        Grid _stuckHeaderGrid;
        Grid _headerGrid;

        /// <summary>
        /// Starts at 0, so the first VerticalDelta equals the first offset.
        /// </summary>
        double _lastVerticalScrollOffset;
        /// <summary>
        /// Stays 0 until MovingHeader first gets a positive height, so until then any offset of 0
        /// or more shows the pinned copy.
        /// </summary>
        double _startingStickyScrollViewOffset;

        public event EventHandler<ScrollEventArgs> Scrolled;

        /// <summary>
        /// When true, the two copies' horizontal offsets are not synchronized by this class.
        /// </summary>
        public bool ShouldScrollManually { get; set; }

        public StickyScrollViewHeaderListView()
        {
            IsClippedToBounds = true;
            // Created once here, not in UpdateView; the one UpdateView pass that builds the layout
            // fills it.
            _movingStickyHeaderStackLayout = new StackLayout { Spacing = 0 };
        }

        public void ScrollToTop()
        {
            ListView.ScrollTo(_unstuckHeaderViewModel, Xamarin.Forms.ScrollToPosition.MakeVisible, false);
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

        public View NativeView
        {
            get => _nativeView;
            set
            {
                _nativeView = value;
                UpdateView();
            }
        }

        public View LowerMovingHeader
        {
            get => _lowerMovingHeader;
            set
            {
                _lowerMovingHeader = value;
                UpdateView();
            }
        }
        
        public View MovingHeader
        {
            get => _movingHeader;
            set
            {
                _movingHeader = value;
                UpdateView();
            }
        }
        
        public View CustomFooter
        {
            get => _customFooter;
            set
            {
                _customFooter = value;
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
	    
        protected override void OnBindingContextChanged()
        {
            // A new binding context puts the view back into the unpinned state.
            base.OnBindingContextChanged();
            if (_stuckHeaderGrid != null)
                _stuckHeaderGrid.IsVisible = false;

            if (MovingHeader != null)
                MovingHeader.IsVisible = true;
        }

        void UpdateView()
        {
            View stickyScrollViewContent;

            // A built header grid means the layout is complete, so later property changes are
            // ignored.
            if (_headerGrid != null)
                return;

            // Until the layout is built, each call instantiates the template again and replaces
            // the pinned scroll view and grid with the new copy.
            if (StickyScrollView != null)
            {
                var content = StickyScrollView?.CreateContent() as View;
                var scrollView = GetScrollViewFromLayout(content);

                if (scrollView != null)
                {
                    _stuckHeaderScrollView = scrollView;
                    this._stuckHeaderScrollView.BindingContextChanged += _stuckHeader_BindingContextChanged;

                    var stickyHeaderBackgroundColor = _stuckHeaderScrollView.BackgroundColor;
                    // The gradient runs from the original background at the 10% point to the same
                    // colour at 90% alpha, and is inset 8 from the bottom.
                    var endGradientColor = stickyHeaderBackgroundColor.MultiplyAlpha(.9);

                    // Made transparent so the gradient behind it shows through.
                    _stuckHeaderScrollView.BackgroundColor = Color.Transparent;

                    var stuckGradient = new GradientView
                    {
                        GradientSource = new GradientBuilder()
                            .AddLinearGradient(g =>
                            {
                                g.AddStop(stickyHeaderBackgroundColor, Offset.Prop(0.1))
                                    .AddStop(endGradientColor, Offset.Prop(1));
                            })
                            .ToSource(),
                        Margin = new Thickness(0, 0, 0, 8)
                    };
                    
                    // Starts fully transparent; its first SizeChanged hides it and restores
                    // opacity, so it never flashes on screen during the first layout.
                    _stuckHeaderGrid = new Grid
                    {
                        VerticalOptions = LayoutOptions.Start,
                        Opacity = 0
                    };

                    _stuckHeaderGrid.Children.Add(stuckGradient);
                    _stuckHeaderGrid.Children.Add(content);
                }
            }

            // A template without a ScrollView leaves the pinned scroll view null, so the layout is
            // never built.
            if (_stuckHeaderScrollView == null ||
                MovingHeader == null ||
                CustomFooter == null ||
                LowerMovingHeader == null ||
                ListView == null ||
                NativeView == null)
                    return;

            // Snapshot of existing children, raised again after the list and the pinned grid are
            // added.
            var oldChildren = new List<View>(Children);

            _headerGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                RowSpacing = 0
            };
            _headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // A second template instance; this one scrolls away inside the list header, while the
            // first stays pinned.
            stickyScrollViewContent = StickyScrollView?.CreateContent() as View;
            _movingStickyScrollView = GetScrollViewFromLayout(stickyScrollViewContent);

            _movingStickyHeaderStackLayout.Children.Add(stickyScrollViewContent);
            if (_nativeView != null)
                _movingStickyHeaderStackLayout.Children.Add(_nativeView);
            if (_lowerMovingHeader != null)
                _movingStickyHeaderStackLayout.Children.Add(_lowerMovingHeader);

            var headerStackLayout = new StackLayout { Spacing = 0 };
            headerStackLayout.Children.Add(MovingHeader);
            headerStackLayout.Children.Add(_movingStickyHeaderStackLayout);
            _headerGrid.Children.Add(headerStackLayout);

            // The list is added before the pinned grid, so the pinned grid draws over it.
            Children.Add(ListView);

            ListView.Header = _headerGrid;
            ListView.Footer = CustomFooter;

            _stuckHeaderGrid.SizeChanged += _stuckHeaderGrid_SizeChanged;

            Children.Add(_stuckHeaderGrid);

            foreach (var child in oldChildren)
                RaiseChild(child);

            MovingHeader.SizeChanged += MovingHeader_SizeChanged;
            ListView.Scrolled += ListView_Scrolled;
            ListView.ScrollStatusChanged += OnListViewScrollStatusChanged;
        }

        private void _stuckHeaderGrid_SizeChanged(object sender, EventArgs e)
        {
            _stuckHeaderGrid.IsVisible = false;
            _stuckHeaderGrid.Opacity = 1;
            _stuckHeaderGrid.SizeChanged -= _stuckHeaderGrid_SizeChanged;
        }

        private void _stuckHeader_BindingContextChanged(object sender, EventArgs e)
        {
            // The handler detaches after the first matching binding context, so later contexts do
            // not replace the ScrollToTop target.
            if (_stuckHeaderScrollView.BindingContext is ICanScrollToX unstuckHeaderViewModel)
            {
                _unstuckHeaderViewModel = unstuckHeaderViewModel;
                _stuckHeaderScrollView.BindingContextChanged -= _stuckHeader_BindingContextChanged;
            }
        }

        private void OnListViewScrollStatusChanged(object sender, ScrollStatusChangedEventArgs e)
        {
            // Only Fling pauses image loading; any other status resumes it.
            if (e.Status == ScrollStatus.Fling)
            {
                ImageService.Instance.PauseRequests();
            }
            else
            {
                ImageService.Instance.ResumeRequests();
            }
        }

        /// <summary>
        /// With a header height of 120, an offset of 130 shows the pinned copy and copies the
        /// in-list horizontal offset to it, and a later offset of 100 hides it and copies back; the
        /// early returns limit this to transitions.
        /// </summary>
        async void ListView_Scrolled(object sender, ScrolledEventArgs e)
        {
            double verticalScrollOffset = e.ScrollY;

            Scrolled?.Invoke(this, new ScrollEventArgs
            {
                VerticalDelta = verticalScrollOffset - _lastVerticalScrollOffset,
                VerticalOffset = verticalScrollOffset
            });

            _lastVerticalScrollOffset = verticalScrollOffset;

            if (verticalScrollOffset >= _startingStickyScrollViewOffset)
            {
                if (_stuckHeaderGrid.IsVisible)
                    return;

                _stuckHeaderGrid.IsVisible = true;

                if(!ShouldScrollManually)
                    await _stuckHeaderScrollView.ScrollToAsync(_movingStickyScrollView.ScrollX, 0, false);
            }
            else
            {
                if (!_stuckHeaderGrid.IsVisible)
                    return;

                _stuckHeaderGrid.IsVisible = false;

                if (!ShouldScrollManually)
                    await _movingStickyScrollView.ScrollToAsync(_stuckHeaderScrollView.ScrollX, 0, false);
            }
        }

        ScrollView GetScrollViewFromLayout(View layout)
        {
            // Returns the layout itself when it is a ScrollView, otherwise the first ScrollView
            // from GetChildren, or null if there is none.
            var scrollView = layout as ScrollView;
            if (scrollView != null)
                return scrollView;

            return layout.GetChildren<ScrollView>().FirstOrDefault();
        }

        /// <summary>
        /// Only the first positive height becomes the threshold; the handler then detaches, so
        /// later resizes do not move it.
        /// </summary>
        private void MovingHeader_SizeChanged(object sender, EventArgs e)
        {
            if (MovingHeader.Height <= 0)
                return;

            _startingStickyScrollViewOffset = MovingHeader.Height;
            MovingHeader.SizeChanged -= MovingHeader_SizeChanged;
        }
    }
}
