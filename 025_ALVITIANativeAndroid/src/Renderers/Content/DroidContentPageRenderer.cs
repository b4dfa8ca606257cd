/*
 * Page renderer for the Arena ContentPage that turns off clipping, adjusts the activity toolbar
 * for accessibility and takes focus away from an enclosing renderer. Each time an element is
 * attached, it labels the toolbar's navigation button and marks the first TextView child of the
 * toolbar as a heading. On window attach, and again after every child attach, it walks up the
 * parent chain and makes the matching ancestor non-focusable.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.AppCompat.Widget;
using ALVITIA.Native.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using View = Android.Views.View;
using TextView = Android.Widget.TextView;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Arena.ContentPage), typeof(ALVITIA.Native.Android.Renderers.Content.DroidContentPageRenderer))]

namespace ALVITIA.Native.Android.Renderers.Content
{
    public class DroidContentPageRenderer : PageRenderer
    {
        public DroidContentPageRenderer(Context context) : base(context) 
        {
            // Inorder to show the re position control in the ImageCrop View 
            SetClipChildren(false);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);
            // A11Y - sets the heading property to true for all top title ToolBar
            if (Context is Activity activity)
            {
                // Looks up the toolbar by resource id in the hosting activity. If the layout has
                // no such view the result is null, and all toolbar steps are skipped.
                Toolbar toolbar = activity.FindViewById<Toolbar>(Resource.Id.toolbar);
                if (toolbar != null)
                {
                    toolbar.NavigationContentDescription = "Back";
                    // All titles start with TextView in ToolBar
                    try {
                        // Scans children in order and stops at the first TextView, so only that
                        // one becomes a heading even when the toolbar holds several.
                        for (int i = 0; i < toolbar.ChildCount; i++)
                        {
                            var childView = toolbar.GetChildAt(i);
                            if (childView is TextView textView)
                            {
                                textView.AccessibilityHeading = true;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // Any failure is reported through Track and swallowed, so page setup goes
                        // on.
                        ex.Track("A11y Failure: Toolbar TextView not set to heading");
                    }                        
                }
            }

           
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // Inorder to show the re position control in the ImageCrop View 
            DisableFocusableInTouchMode();
            if (Parent is ViewGroup viewGroup)
            {
                // Only the direct parent is changed; ancestors above it keep their clipping.
                viewGroup.SetClipChildren(false);
            }
        }

        protected override void AttachViewToParent(View child, int index, ViewGroup.LayoutParams @params)
        {
            base.AttachViewToParent(child, index, @params);
            // Runs the parent walk again after each attached child; setting the same flags again
            // has no further effect.
            DisableFocusableInTouchMode();
        }

        private void DisableFocusableInTouchMode()
        {
            try
            {
                IViewParent currentParent = Parent;
                
            
                Type parentType = currentParent?.GetType();
                string typeString = parentType?.Name ?? "";
                // Stops at the first ancestor whose type name contains the text as a substring, or
                // when the chain runs out. Example: page, then a container, then a view whose type
                // name contains PlatformRenderer; two steps up end the loop on that view.
                while (!typeString.Contains("PlatformRenderer") && currentParent is not null)
                {
                    currentParent = currentParent.Parent;
                    parentType = currentParent?.GetType();
                    typeString = parentType?.Name ?? "";
                }

                // If no match was found, currentParent is null. A matching parent that is not an
                // Android View is also left untouched.
                if (currentParent is View platformRenderer) 
                {
                    platformRenderer.Focusable = false; 
                    platformRenderer.FocusableInTouchMode = false;
                }
            }
            catch (Exception ex)
            {
                ex.Track();
            }
        }
    }
}
