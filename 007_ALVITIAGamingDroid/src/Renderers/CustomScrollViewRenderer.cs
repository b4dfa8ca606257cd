/*
 * Declares a ScrollViewRenderer subclass that only wraps the Forms scroll renderer, and the
 * PromotionsScrollView renderer built on it. Whenever a promotions view's visibility changes, the
 * renderer looks at that view's first native child. If the child is a horizontal scroll view, it
 * installs a new CustomOnScrollChangeListener on it.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using ALVITIA.Native.Utilities.Features;
using System;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Gaming.Views.PromotionsScrollView), typeof(ALVITIA.Gaming.Droid.Renderers.PromotionsScrollViewRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class ScrollViewRenderer : Xamarin.Forms.Platform.Android.ScrollViewRenderer
    {
        public ScrollViewRenderer()
        {
        }

        public ScrollViewRenderer(IntPtr javaReference, JniHandleOwnership transfer)
        {
        }
    }

    public class PromotionsScrollViewRenderer : ScrollViewRenderer
    {
        public PromotionsScrollViewRenderer()
        {
        }
        
        protected override void OnVisibilityChanged(Android.Views.View changedView, [GeneratedEnum] ViewStates visibility)
        {
            base.OnVisibilityChanged(changedView, visibility);

            if (changedView != null)
            {
                // changedView can be this view or an ancestor, because Android reports visibility
                // changes down the view tree. The cast keeps only this project's scroll renderers;
                // anything else returns early.
                var customScrollView = changedView as Renderers.ScrollViewRenderer;
                if (customScrollView == null)
                    return;

                Android.Views.View child = null;
                // The horizontal scroll view is expected at index 0. With no children there is
                // nothing to attach to.
                if (customScrollView.ChildCount > 0)
                {
                    // iterates through the scrollview child, in this case it expects to find a AHorizontalScrollView
                    if(customScrollView.GetChildAt(0) is AHorizontalScrollView)
                    {
                        child = customScrollView.GetChildAt(0) as AHorizontalScrollView;
                        // A view holds a single scroll-change listener, so each visibility change
                        // replaces the previous listener with a fresh one.
                        child.SetOnScrollChangeListener(new CustomOnScrollChangeListener());
                    }
                }
            }
        }
    }
}
