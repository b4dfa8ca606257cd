/*
 * Android renderer for ScrollPositionListView that reports the scroll position back to the shared
 * element and lets the element move or lock the native list. A scroll listener turns the native
 * first-visible-row data into an estimated vertical offset in Forms units. From that it raises
 * Scrolled, optionally ListScrolled with group and item indices, and scroll status changes.
 * OnElementChanged attaches the listener, a scroll-to-offset action and the disable/enable
 * delegates to the element, and detaches the action from any old element. Property changes keep
 * child clipping in sync, and a surrounding SwipeRefreshLayout gets its spinner offset adjusted.
 */
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Views;
using Java.Lang;
using System;
using System.Collections;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;
using AndroidX.SwipeRefreshLayout.Widget;
using AbsListView = Android.Widget.AbsListView;
using Exception = System.Exception;
using AListView = Android.Widget.ListView;
using ListView = Xamarin.Forms.ListView;
using AndroidView = Android.Views.View;
using AndroidViewGroup = Android.Views.ViewGroup;
using Android.Widget;
using Android.Views;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Views.ScrollPositionListView), typeof(ALVITIA.Native.Android.Renderers.ScrollPositionListViewRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
    internal class ScrollPositionListViewRenderer : AndroidListViewRenderer
    {
        /// <summary>
        /// Holds state for a single element: the header height measured while row 0 was visible and
        /// the last offset it sent.
        /// </summary>
        private class CustomListViewScrollDetector : Java.Lang.Object, AbsListView.IOnScrollListener
        {
            private readonly ScrollPositionListView _element;

            /// <summary>
            /// Stays -1 until row 0 has been laid out at the top. Until then, offsets for later
            /// rows add -1 where the header height belongs.
            /// </summary>
            private double _headerHeight = -1;
            /// <summary>
            /// NaN never equals any value, so the first OnScroll call always sends an event.
            /// </summary>
            private double _lastVerticalOffset = double.NaN;

            public CustomListViewScrollDetector(ScrollPositionListView element)
            {
                _element = element;
            }

            private void SetNestedScrollingEnabled(AbsListView view, bool value)
            {
                if (view.NestedScrollingEnabled == value)
                {
                    return;
                }
                view.NestedScrollingEnabled = value;
            }

            public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
            {
                // This timestamp is static and shared by every instance. It is updated on each
                // callback, including ones that end up sending nothing.
                ScrollPositionListView.LastScrollTime = DateTime.Now;
                // Stays 0 when the list is empty or the first child cannot be read, which reports
                // the list as scrolled to the top.
                double verticalOffset = 0;
                if (view != null && firstVisibleItem >= 0 && visibleItemCount > 0 && totalItemCount > 0)
                {
                    try
                    {
                        var firstView = view.GetChildAt(0);
                        if (firstView != null)
                        {
                            var childHeight = firstView.Height;
                            var top = firstView.Top;
                            var childHeightFromForms = view.Context.FromPixels(childHeight);
                            // Top is zero or negative once the row starts moving up, so negating
                            // it gives how far the list has scrolled into that row.
                            var offsetFromForms = -view.Context.FromPixels(top);

                            // Position 0 is treated as the header row. Its measured height is
                            // cached, and the offset is simply how far it has scrolled out of
                            // view.
                            if (firstVisibleItem == 0)
                            {
                                SetNestedScrollingEnabled(view, true);
                                _headerHeight = childHeightFromForms;
                                verticalOffset = offsetFromForms;
                            }
                            else
                            {
                                // Nested scrolling stays on only while the header row is the first
                                // visible row. It is switched off once the header has scrolled
                                // past.
                                SetNestedScrollingEnabled(view, false);
                                // Every row after the header is assumed to be RowHeight tall, or
                                // 50 when RowHeight is unset.
                                var rowHeight = _element.RowHeight > 0 ? _element.RowHeight : 50;
                                // Example: RowHeight 50, cached header 120, firstVisibleItem 4,
                                // and a 60-unit row scrolled 15 in. The result is 3*50 + 120 +
                                // 15*50/60 = 150 + 120 + 12.5 = 282.5.
                                verticalOffset =
                                    ((firstVisibleItem - 1) > 0 ? ((firstVisibleItem - 1) * rowHeight) : 0) +
                                    (_headerHeight) +
                                    (offsetFromForms * rowHeight / childHeightFromForms);
                            }
                        }
                    }
                    catch
                    {
                        // Intentionally ignored failure
                    }
                }

                // Repeated offsets are dropped, so layout passes without real movement raise no
                // events.
                if (_lastVerticalOffset == verticalOffset)
                {
                    return;
                }
                _lastVerticalOffset = verticalOffset;
                // Horizontal offset is always reported as 0.
                var args = new Xamarin.Forms.ScrolledEventArgs(0, verticalOffset);
                _element?.SendScrolled(args);
                if (_element?.ShouldSendListScrolled() ?? false)
                {
                    ListViewScrolledEventArgs eventArgs;
                    if (firstVisibleItem > 0)
                    {
                        // Subtracts the header at position 0 to get an index among the rows below
                        // it.
                        var itemIndex = firstVisibleItem - 1;
                        if (_element.IsGroupingEnabled)
                        {
                            try
                            {
                                // With grouping, the flat index counts one header row plus the
                                // children for each group. leftOver is the position inside the
                                // found group, where 1 is its first child.
                                var groupIndex = GetGroupIndexFromGlobal(itemIndex, out var leftOver);
                                // Turns leftOver into a 0-based child index. A group's own header
                                // row (leftOver 0) also maps to 0.
                                var nextItemIndex = leftOver > 0 ? leftOver - 1 : 0;
                                eventArgs = new ListViewScrolledEventArgs
                                {
                                    HorizontalOffset = 0,
                                    VerticalOffset = verticalOffset,
                                    FirstVisibleGroupIndex = groupIndex,
                                    FirstVisibleItemIndex = nextItemIndex
                                };
                            }
                            catch
                            {
                                // If the lookup throws, for example because a group is not an
                                // IList, both indices are reported as -1.
                                eventArgs = new ListViewScrolledEventArgs
                                {
                                    HorizontalOffset = 0,
                                    VerticalOffset = verticalOffset,
                                    FirstVisibleGroupIndex = -1,
                                    FirstVisibleItemIndex = -1
                                };
                            }
                        }
                        else
                        {
                            eventArgs = new ListViewScrolledEventArgs
                            {
                                HorizontalOffset = 0,
                                VerticalOffset = verticalOffset,
                                FirstVisibleGroupIndex = -1,
                                FirstVisibleItemIndex = itemIndex
                            };
                        }
                    }
                    else
                    {
                        // This branch runs while the header row is first visible, so both indices
                        // take firstVisibleItem, which is 0 there.
                        eventArgs = new ListViewScrolledEventArgs
                        {
                            HorizontalOffset = 0,
                            VerticalOffset = verticalOffset,
                            FirstVisibleGroupIndex = firstVisibleItem,
                            FirstVisibleItemIndex = firstVisibleItem
                        };
                    }
                    _element.SendListScrolled(eventArgs);
                }
            }

            /// <summary>
            /// Forwards the three native scroll states to the element as Fling, Idle or Scrolling.
            /// </summary>
            public void OnScrollStateChanged(AbsListView view, global::Android.Widget.ScrollState scrollState)
            {
                switch (scrollState)
                {
                    case global::Android.Widget.ScrollState.Fling:
                        _element.SendScrollStatusChanged(new ScrollStatusChangedEventArgs(ScrollStatus.Fling));
                        break;

                    case global::Android.Widget.ScrollState.Idle:
                        _element.SendScrollStatusChanged(new ScrollStatusChangedEventArgs(ScrollStatus.Idle));
                        break;

                    case global::Android.Widget.ScrollState.TouchScroll:
                        _element.SendScrollStatusChanged(new ScrollStatusChangedEventArgs(ScrollStatus.Scrolling));
                        break;
                }
            }

            /// <summary>
            /// Walks the groups, each taking one header slot plus its children in the flat index.
            /// Example with groups of 3 and 2 children and globalIndex 5: at i=0, total 0 and
            /// 0+3&lt;5, so total becomes 4; at i=1, 4+2&gt;=5, so leftOver is 1 and group 1 is
            /// returned. Returns -1 when the index lies past the last group.
            /// </summary>
            private int GetGroupIndexFromGlobal(int globalIndex, out int leftOver)
            {
                if (!(_element.ItemsSource is IList groups))
                {
                    // A leftOver of -1 makes the caller's item index 0.
                    leftOver = -1;
                    return -1;
                }
                leftOver = 0;
                var total = 0;
                for (var i = 0; i < groups.Count; i++)
                {
                    if (total == globalIndex)
                    {
                        return i;
                    }

                    // Each group must itself be an IList, or this cast throws into the caller's
                    // catch.
                    var group = (IList) groups[i];
                    var children = group.Count;

                    if (total + children >= globalIndex)
                    {
                        leftOver = globalIndex - total;
                        return i;
                    }

                    total += children + 1;
                }
                return -1;
            }
        }

        /// <summary>
        /// Pixel base for the refresh spinner: it starts this far above the top and ends at this
        /// value multiplied by AppHelper.ScalingFactor.
        /// </summary>
        private static readonly int _progressOffset = 64;

        /// <summary>
        /// Checked by the scroll action stored on the element, so that action does nothing after
        /// the renderer is disposed.
        /// </summary>
        private bool _disposed;

        public ScrollPositionListViewRenderer(global::Android.Content.Context context) : base(context)
        {
            // Lets children, such as header content, draw outside the renderer's own bounds.
            SetClipChildren(false);
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            if (Control != null)
            {
                // Turned on again at attach time. The scroll listener later toggles it depending
                // on whether the header row is visible.
                Control.NestedScrollingEnabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            _disposed = true;
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement is ScrollPositionListView oldElement)
            {
                // Clears the action so an element that is no longer shown cannot move this
                // renderer's list.
                oldElement.SetScrollPositionAction(null);
            }
            if (e.NewElement is ScrollPositionListView element)
            {
                UpdateIsClippedToBounds();
                DisableClippingInHeaderContainer();

                if (Control != null)
                {
                    Control.OverScrollMode = OverScrollMode.Never;
                }
                Control?.SetOnScrollListener(new CustomListViewScrollDetector(element));

                element.SetScrollPositionAction(scrollY =>
                {
                    if (Control != null)
                    {
                        if (!_disposed)
                        {
                            // scrollY is in Forms units. It is negated and converted to pixels so
                            // that row 0 is placed that far above the top: scrollY 100 at density
                            // 2 gives a top of -200.
                            Control.SetSelectionFromTop(0, (int)Context.ToPixels(-scrollY));
                        }
                    }
                });

                // Scroll locking goes through the native control's Enabled flag via these
                // delegates.
                element.DisableScroll = DisableScroll;
                element.EnableScroll = EnableScroll;
            }

            // Runs on every element change, including when the new element is not a
            // ScrollPositionListView.
            if (Control?.Parent is SwipeRefreshLayout swipeRefreshLayout)
            {
                swipeRefreshLayout.SetProgressViewOffset(
                    false, 
                    -_progressOffset, 
                    (int) (_progressOffset * AppHelper.ScalingFactor)
                );
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == nameof(ScrollPositionListView.IsClippedToBounds))
            {
                UpdateIsClippedToBounds();
            }
            else if (e.PropertyName == nameof(ListView.HeaderElement))
            {
                DisableClippingInHeaderContainer();
            }
        }

        private void DisableClippingInHeaderContainer()
        {
            // The header's renderer view sits inside a container ViewGroup. That container is set
            // not to clip, so header content can draw beyond it.
            if (Element.HeaderElement is Xamarin.Forms.VisualElement headerElement)
            {
                var headerRenderer = Xamarin.Forms.Platform.Android.Platform.GetRenderer(headerElement);

                if (headerRenderer?.View?.Parent is AndroidViewGroup headerContainer)
                {
                    headerContainer.SetClipChildren(false);
                }
            }
        }

        /// <summary>
        /// IsClippedToBounds is applied to both the list and its direct parent, because either one
        /// clipping would cut off children drawn outside the list.
        /// </summary>
        private void UpdateIsClippedToBounds()
        {
            if (Element is ScrollPositionListView element && Control != null)
            {
                if (Control.Parent is AndroidViewGroup controlParent)
                {
                    controlParent.SetClipChildren(element.IsClippedToBounds);
                }
                Control.SetClipChildren(element.IsClippedToBounds);
            }
        }

        private void DisableScroll()
        {
            Control.Enabled = false;
        }

        private void EnableScroll()
        {
            Control.Enabled = true;
        }
    }
}
