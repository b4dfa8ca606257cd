/*
 * List view renderers built on LargeListViewRenderer. AndroidListViewRenderer hides the native
 * list, and every child view added to it, from accessibility services. CustomListViewRenderer,
 * registered for CustomListView, adds scroll handling: it scrolls to the top on ScrollToTopEvent,
 * raises AndroidScrolled when the first visible row moves by more than three rows, raises
 * AndroidScrolledToTop at the top, and sends a message on each intercepted touch.
 * NonSelectableListViewRenderer, registered for NonSelectableListView, adds a transparent selector
 * on top of that.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Xamarin.Forms;
using View = Android.Views.View;
using Xamarin.Forms.Platform.Android;
using Android.Views;
using Android.Widget;
using ListView = Android.Widget.ListView;
using Android.Runtime;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Views;
using Math = System.Math;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Views.CustomListView), typeof(ALVITIA.Native.Android.Renderers.CustomListViewRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Views.NonSelectableListView), typeof(ALVITIA.Native.Android.Renderers.NonSelectableListViewRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
    public class AndroidListViewRenderer : LargeListViewRenderer
    {
        private bool _disposed;

        public AndroidListViewRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ListView> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement != null && Control != null) // if oldElement isn't null then we're reusing this renderer
            {
                Control.ChildViewAdded -= Control_ChildViewAdded;
            }

            if (e.NewElement != null && Control != null)
            {
                // Applies to the list itself; rows added later are handled by
                // Control_ChildViewAdded.
                Control.ImportantForAccessibility = ImportantForAccessibility.No;
                Control.ChildViewAdded += Control_ChildViewAdded;
            }
        }

        void Control_ChildViewAdded(object sender, global::Android.Views.ViewGroup.ChildViewAddedEventArgs e)
        {
            View child = e?.Child;
            if (child != null)
            {
                child.ImportantForAccessibility = ImportantForAccessibility.No;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The flag stops the handler from being removed again on repeated Dispose calls.
            if (Control != null && !_disposed)
            {
                Control.ChildViewAdded -= Control_ChildViewAdded;
            }

            _disposed = true;
            base.Dispose(disposing);
        }
    }

    public class NonSelectableListViewRenderer : CustomListViewRenderer
    {
        public NonSelectableListViewRenderer(Context context) : base(context)
        {
            
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ListView> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // List View selection color using transparentColor
                Control.SetSelector(Resource.Color.transparentColor);
            }
        }
    }


    public class CustomListViewRenderer : AndroidListViewRenderer
    {
        public CustomListViewRenderer(Context context) : base(context)
        {
        }
        
        
        /// <summary>
        /// A change in the first visible row must be larger than this before AndroidScrolled is
        /// raised.
        /// </summary>
        private const int SCROLL_CHANGE_ITEM_BUFFER = 3;
        /// <summary>
        /// First visible row as of the last AndroidScrolled event; it starts at 0.
        /// </summary>
        private int _prevFirstVisibleElement;
        
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ListView> e)
        {
            base.OnElementChanged(e);
            // Subscriptions follow the element: the old CustomListView and the Scroll handler are
            // detached before the new ones are attached.
            if (e.OldElement is CustomListView oldListView)
            {
                oldListView.ScrollToTopEvent -= OnScrollToTop;
                if (Control != null)
                {
                    Control.Scroll -= ListViewScrolled;
                }
            }

            if (this.Element != null)
            {
                if (Element is CustomListView customListView)
                {
                    customListView.ScrollToTopEvent += OnScrollToTop;

                    if (Control != null)
                    {
                        Control.Scroll += ListViewScrolled;
                    }
                }
            }
        }
 
        public void OnScrollToTop(object sender, EventArgs eventArgs)
        {
            Control.SmoothScrollToPositionFromTop(0,0);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from the current element and the native control before base disposal.
            if (Element is CustomListView customListView)
            {
                customListView.ScrollToTopEvent -= OnScrollToTop;
            }

            if (Control != null)
            {
                Control.Scroll -= ListViewScrolled;
            }

            base.Dispose(disposing);
        }
        
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Sends the message on every touch the list sees before its children, then returns the
            // base interception result unchanged.
            SafeMessagingCenter.Send(this, DKGamingMessagingCenterKeys.MyBetsV2_ReportOptionsClose.ToString());
            return base.OnInterceptTouchEvent(ev);
        }

        private void ListViewScrolled(object sender, AbsListView.ScrollEventArgs e)
        {
            // No change counts as Up, because only a larger first visible row means Down.
            var scrollDirection = e.FirstVisibleItem > _prevFirstVisibleElement ? ScrollDirectionEnum.Down : ScrollDirectionEnum.Up;
            
            if (this.Element != null)
            {
                if (Element is CustomListView customListView)
                {
                    // Example: baseline 0 and first visible row 4 differ by 4, so AndroidScrolled
                    // fires with Down and the baseline becomes 4. A later row 6 differs by 2 and
                    // fires nothing.
                    if (Math.Abs(e.FirstVisibleItem - _prevFirstVisibleElement) > SCROLL_CHANGE_ITEM_BUFFER)
                    {
                        customListView.AndroidScrolled?.Invoke(sender, scrollDirection);
                        _prevFirstVisibleElement = e.FirstVisibleItem;
                    }

                    // Also notify if the user has reached the top of the list
                    if (e.FirstVisibleItem == 0 && scrollDirection == ScrollDirectionEnum.Up)
                    {
                        // With first visible row 0 and direction Up, this fires on every scroll
                        // callback at the top, since an unchanged row also counts as Up.
                        customListView.AndroidScrolledToTop?.Invoke(sender, EventArgs.Empty);
                    }
                }
            }
        }
    }
}
