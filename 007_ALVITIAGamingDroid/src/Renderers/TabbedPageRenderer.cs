/*
 * Android renderer for MainTabbedPage with bottom tabs. It turns off child clipping on itself, its
 * parent and its internal native views so content can draw beyond their bounds. It also removes
 * the last tab's icon tint and widens that icon to 40 dp, and it forwards reselection of a tab to
 * MainTabbedPage.BottomTabButtonTapped. The tab views are found by fixed child positions in the
 * base renderer's layout, so each tab step does nothing if that layout differs.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Navigation;
using ALVITIA.Gaming.Pages;
using ALVITIA.Native.Android.Renderers;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Gaming.Pages.MainTabbedPage), typeof(ALVITIA.Gaming.Droid.Renderers.TabbedPageRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class TabbedPageRenderer : BottomTabbedPageRenderer, NavigationBarView.IOnItemReselectedListener
    {
        BottomNavigationView _bottomNavigationView;
        BottomNavigationMenuView _bottomNavigationMenuView;
        
        public TabbedPageRenderer(Context context)
            : base(context)
        {
            // Lets children draw outside this renderer's bounds. The parent and the inner views
            // are handled in OnAttachedToWindow and OnElementChanged.
            SetClipChildren(false);
        }

        void DisableClippingOnInternalViews(Android.Views.View view)
        {
            // Stops at renderers of Forms elements, so only the tabbed page's own native views
            // change and page content keeps its clipping.
            if (view is IVisualElementRenderer)
                return;
            if (view is Android.Views.ViewGroup viewGroup)
            {
                viewGroup.SetClipChildren(false);
                for (int i = 0; i < viewGroup.ChildCount; i++)
                    DisableClippingOnInternalViews(viewGroup.GetChildAt(i));
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // The parent is only known once the view is attached, so its clipping is switched off
            // here rather than in the constructor.
            if (Parent is Android.Views.ViewGroup viewGroup)
                viewGroup.SetClipChildren(false);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.TabbedPage> element)
        {
            base.OnElementChanged(element);

            if (element?.NewElement != null)
            {
                if (element.OldElement == null)
                {
                    // Registered only when there was no previous element, so later element swaps
                    // do not register the listener again.
                    SetOnNavigationItemReselectedListener();
                }

                // Expects a RelativeLayout as the first child, with the bottom navigation view at
                // index 1 and its menu view at index 0. The as-casts give null otherwise, and
                // GetTabByTitle then returns null.
                _bottomNavigationView = (GetChildAt(0) as Android.Widget.RelativeLayout)?.GetChildAt(1) as BottomNavigationView;
                _bottomNavigationMenuView = (_bottomNavigationView as Android.Views.ViewGroup)?.GetChildAt(0) as BottomNavigationMenuView;

                var mainTabbedPage = Element as MainTabbedPage;
                var tabName = mainTabbedPage?.Children?.Last()?.Title; // Must set Title in order to modify this in a platform renderer

                var tab = GetTabByTitle(tabName);
                if (tab != null)
                {
                    RemoveIconTintListFromTab(tab);

                    // Converts 40 dp to pixels for the screen density, so density 2.0 gives 80.
                    // Passing null for the height keeps the icon's existing height.
                    var width = (int) TypedValue.ApplyDimension(ComplexUnitType.Dip, 40, Resources?.DisplayMetrics);

                    ResizeTabIcon(tab, width, null);
                }
            }

            for (int i = 0; i < ChildCount; i++)
                DisableClippingOnInternalViews(GetChildAt(i));
        }

        void RemoveIconTintListFromTab(BottomNavigationItemView item)
        {
            // A null tint list shows the icon in its own colours instead of tinting it with the
            // navigation view's state colours.
            item?.SetIconTintList(null);
        }

        BottomNavigationItemView GetTabByTitle(string title)
        {
            if (_bottomNavigationMenuView == null) return null;

            for (var i = 0; i < _bottomNavigationMenuView.ChildCount; i++)
            {
                // Returns the first item whose menu title equals the given title exactly. A null
                // title never matches.
                if (_bottomNavigationMenuView.GetChildAt(i) is BottomNavigationItemView tab &&
                    tab.ItemData != null && tab.ItemData.Title != null && tab.ItemData.Title.Equals(title))
                {
                    return tab;
                }
            }

            return null;
        }

        void ResizeTabIcon(BottomNavigationItemView item, int? width, int? height)
        {
            for (var i = 0; i < item.ChildCount; i++)
            {
                var imageView = item.GetChildAt(i) as Android.Widget.ImageView;
                var layoutParams = imageView?.LayoutParameters;
                if (layoutParams != null)
                {
                    layoutParams.Width = width ?? layoutParams.Width;
                    layoutParams.Height = height ?? layoutParams.Height;
                }
            }
        }

        void SetOnNavigationItemReselectedListener()
        {
            // Searches two levels down the renderer's view group for navigation bar views and
            // registers this renderer as the reselect listener of each one.
            for (int i = 0; i <= ViewGroup.ChildCount - 1; i++)
            {
                var childView = ViewGroup.GetChildAt(i);
                if (childView is Android.Views.ViewGroup childViewGroup)
                {
                    for (int j = 0; j <= childViewGroup.ChildCount - 1; j++)
                    {
                        var tabbedPageChildAtIndex = childViewGroup.GetChildAt(j);
                        if (tabbedPageChildAtIndex is NavigationBarView tabbedPageChildAtIndexAsNavigationBarView)
                        {
                            tabbedPageChildAtIndexAsNavigationBarView.SetOnItemReselectedListener(this);
                        }
                    }
                }
            }
        }

        public void OnNavigationItemReselected(Android.Views.IMenuItem item)
        {
            // Called when the already selected tab is tapped again. Nothing happens unless the
            // element is a MainTabbedPage.
            if (Element is MainTabbedPage mainTabbedPage)
            {
                mainTabbedPage.BottomTabButtonTapped();
            }
        }
    }
}
